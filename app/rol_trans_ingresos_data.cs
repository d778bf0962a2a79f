/*
 * Data-entry form that creates or edits a payroll "other income" note: a header with branch, date,
 * time, note type and concept, and a grid of employees with amounts whose sum fills txt_valor. The
 * caller opens it with Transacc_Crear or Transacc_Modificar, which fetch defaults, permissions and
 * lookup tables from the srv_rol service and cache the branch and note-type tables for later
 * validation. Grid rows count only once their "valido" cell is 1, set after an employee lookup
 * succeeds; selection and key handlers drop rows left unconfirmed. cmd_grabar_Click posts the
 * header and the valid rows in one call. Closing is allowed only through m_mustclose; every other
 * close is routed to cmd_cancelar_Click.
 */
using System;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;

namespace sam3_api
{
    public partial class rol_trans_ingresos_data : Form
    {
        /// <summary>
        /// Set to true when an employee is picked with F5 or a row is deleted with F3.
        /// </summary>
        public bool m_edited { get; set; }
        /// <summary>
        /// Chooses create or modify behaviour in cancel and save; it is set at the start of
        /// Transacc_Crear or Transacc_Modificar.
        /// </summary>
        private e_estado m_estado;
        /// <summary>
        /// True while the F5 employee list is open, so grid_detalle_Leave does not remove the row
        /// being filled when focus moves to that list.
        /// </summary>
        private bool m_browsing = false;
        /// <summary>
        /// Branch placed in txt_sucursal when a new note starts, read from the DEFAULT_SUCURSAL
        /// value in the init response.
        /// </summary>
        private int m_def_sucursal = 0;
        /// <summary>
        /// Lets FormClosing accept the close; set just before each intentional Close, so any other
        /// close attempt goes through cmd_cancelar_Click and its confirmation.
        /// </summary>
        private bool m_mustclose;
        private bool m_permiso_modfecha = false;
        private bool m_permiso_modsucursal = false;
        /// <summary>
        /// Branch and note-type tables, received once per open and queried locally by
        /// BuscarSucursal, the F5 lists and txt_tiponota_Validated; they stay null until a
        /// Transacc_ method has loaded them.
        /// </summary>
        DataTable dt_sucursales;
        DataTable dt_tiponotas;
        sam3_apiclass clscom = new sam3_apiclass();

        public rol_trans_ingresos_data()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Stops the spinner and restores the window position saved for this form name, using the
        /// current position as the fallback.
        /// </summary>
        private void cxc_trans_cobros_data_Load(object sender, EventArgs e)
        {
            this.loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            this.Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            txt_sucursal.BackColor = sam3_styles.ColorBackRoles1;
            txt_valor.BackColor = sam3_styles.ColorBackRoles1;
        }

        /// <summary>
        /// Saves the position only when the window is not minimized, so the coordinates a minimized
        /// window reports are not stored.
        /// </summary>
        private void cxc_trans_cobros_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        /// <summary>
        /// Cancels every close except system shutdown, Task Manager, or one flagged by m_mustclose,
        /// and asks through the cancel button instead; that handler sets m_mustclose and closes
        /// again only if the user confirms.
        /// </summary>
        private void cxc_trans_cobros_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.WindowsShutDown && e.CloseReason != CloseReason.TaskManagerClosing && e.CloseReason != CloseReason.WindowsShutDown && !m_mustclose)
            {
                e.Cancel = true;
                this.cmd_cancelar.PerformClick();
            }
        }

        /// <summary>
        /// KeyPreview is on, so this sees keys before the focused control does.
        /// </summary>
        private void cxc_trans_cobros_data_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Escape only closes a calendar drop-down when one is open; the cancel prompt is
                // shown otherwise.
                if (!this.txt_fecha.DroppedDown && !this.txt_hora.DroppedDown)
                    this.cmd_cancelar.PerformClick();
            }
            else if (e.KeyCode == Keys.G && e.Control && !e.Shift && !e.Alt && this.cmd_grabar.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.cmd_grabar.PerformClick();
            }
        }

        private void cxc_trans_cobros_data_Shown(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Starts a new note: it loads server defaults, fills the header, then leaves one blank
        /// grid row with the branch field focused. It is async void, so callers return at the first
        /// await and any failure is handled here by closing the form.
        /// </summary>
        public async void Transacc_Crear()
        {
            this.loadcircle.Start();
            m_estado = e_estado.e_estado_crear;
            this.Text = "Nómina: Creando Otros Ingresos";
            this.label_estado.Text = "* Nuevo comprobante *";
            this.txt_tipotrans.Text = "ING";
            
            try
            {
                // The init response carries a config row plus the branch and note-type tables;
                // only a valid response enables saving.
                mod_apiresp resp = await clscom.Api_Get("srv_rol", "rol_trans_ingresos_data_init", "", true);
                if (resp.valido)
                {
                    JObject sam_content = JsonConvert.DeserializeObject<JObject>(resp.content);

                    JToken config = sam_content["config"];

                    // All three values come from the first row of the config array.
                    this.txt_fecha.Value = Mycls.todate(config.First["FECHAACTUAL"]);
                    this.txt_hora.Value = Mycls.todate(config.First["HORAACTUAL"]);
                    m_def_sucursal = Mycls.toint(config.First["DEFAULT_SUCURSAL"]);

                    // Branch changes are always allowed when creating; Transacc_Modificar disables
                    // the field instead.
                    m_permiso_modsucursal = true;

                    m_permiso_modfecha = sam3_core.PermisoLeerEspecifico(config.First["PERMISO_MODFECHA"].ToString(), e_permiso.e_perm_mant, false);

                    dt_sucursales=JsonConvert.DeserializeObject<DataTable>(sam_content["mant_sucursales"].ToString());

                    dt_tiponotas=JsonConvert.DeserializeObject<DataTable>(sam_content["rol_tiponotas"].ToString());

                    this.cmd_grabar.Enabled = true;
                }
                else
                {
                    // An invalid response closes the form; m_mustclose is set first so FormClosing
                    // does not turn this into a cancel prompt.
                    m_mustclose = true;
                    this.Close();
                    return;
                }

                // dt_sucursales must already be loaded here, because BuscarSucursal queries it to
                // fill the description and set the Tag that txt_sucursal_Validating compares
                // against.
                this.txt_sucursal.Value = m_def_sucursal;
                this.BuscarSucursal();

                this.txt_sucursal.Enabled= m_permiso_modsucursal;
                this.txt_fecha.Enabled = m_permiso_modfecha;
                this.txt_hora.Enabled = m_permiso_modfecha;

                // Empty Tags mark "no accepted value yet"; txt_tiponota_Validated compares Text
                // with Tag, so a typed code is looked up as soon as it differs from "".
                this.txt_concepto.Tag = "";
                this.txt_tiponota.Tag = "";
                this.txt_tiponota.Text = "";
                this.txt_tiponota_desc.Text = "";
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
                m_mustclose = true;
                this.Close();
                return;
            }

            this.GridDetalle_AgregarLinea(0);

            this.loadcircle.Stop();
            this.txt_sucursal.Focus();
            this.txt_sucursal.SelectAll();
        }

        /// <summary>
        /// Loads an existing note with key tipo/suc/num and fills its header and employee rows.
        /// Unlike creation, an exception only shows the error and leaves the form open with
        /// whatever was filled before it.
        /// </summary>
        public async void Transacc_Modificar(string tipo, int suc, long num)
        {
            m_estado = e_estado.e_estado_modificar;
            this.Text = "Nómina: Modificando Otros Ingresos";
            this.label_estado.Text = "* Modificando *";
            this.txt_tipotrans.Text = tipo;
            this.txt_numero.Value = num;

            this.loadcircle.Start();

            try
            {
                // The same three key values are sent again by cmd_cancelar_Click to the cancel
                // endpoint.
                string pars = "tipo=" + tipo + "&suc=" + suc.ToString() + "&num=" + num.ToString();
                mod_apiresp resp = await clscom.Api_Get("srv_rol", "rol_trans_ingresos_data_mod", pars, true);
                if (resp.valido)
                {
                    JObject sam_content = JsonConvert.DeserializeObject<JObject>(resp.content);

                    // The note is the first element of rol_notas; the payments list feeds the
                    // grid.
                    SamServer.mod_rol_notas nota = JsonConvert.DeserializeObject<SamServer.mod_rol_notas>(sam_content["rol_notas"].First.ToString(), clscom.ApiSettingNullable());
                    List<SamServer.mod_rol_pagos> pagos = JsonConvert.DeserializeObject<List<SamServer.mod_rol_pagos>>(sam_content["rol_pagos"].ToString(), clscom.ApiSettingNullable());
                    JToken config = sam_content["config"];

                    m_permiso_modfecha = sam3_core.PermisoLeerEspecifico(config.First["PERMISO_MODFECHA"].ToString(), e_permiso.e_perm_mant, false);

                    dt_sucursales = JsonConvert.DeserializeObject<DataTable>(sam_content["mant_sucursales"].ToString());
                    dt_tiponotas = JsonConvert.DeserializeObject<DataTable>(sam_content["rol_tiponotas"].ToString());

                    // The branch comes from the caller and its description from the note, so
                    // BuscarSucursal is not called and txt_sucursal.Tag stays unset.
                    this.txt_sucursal.Value = suc;
                    this.txt_sucursal_desc.Text = nota.suc_descripcion;
                    this.txt_sucursal.Enabled = false;

                    this.txt_fecha.Value = nota.rnot_fecha;
                    this.txt_hora.Value = nota.rnot_hora;
                    // Tags keep the loaded concept and note type, so Validated does not look the
                    // type up again unless it is edited.
                    this.txt_concepto.Tag = nota.rnot_concepto;
                    this.txt_concepto.Text = nota.rnot_concepto;

                    this.txt_tiponota.Tag = nota.rnot_tip_crdb;
                    this.txt_tiponota.Text = nota.rnot_tip_crdb;
                    this.txt_tiponota_desc.Text = nota.roltnot_descripcion;
                    this.txt_valor.Value = nota.rnot_valor;

                    foreach (SamServer.mod_rol_pagos x in pagos)
                    {
                        // Only payments with an employee number above zero become rows; each is
                        // marked valid at once, since its employee was already accepted when
                        // saved.
                        if (x.rpag_empleado > 0)
                        {
                            // AddItem splits the text at tabs, so the number fills the first data
                            // column and the name the next.
                            this.grid_detalle.AddItem(x.rpag_empleado.ToString() + sam3_core.vbTab + x.empl_nombre_comp);
                            int row = this.grid_detalle.Rows.Count - 1;
                            this.grid_detalle[row, "valor"] = x.rpag_valor;
                            this.grid_detalle[row, "valido"] = 1;
                        }
                    }

                    // Recomputes txt_valor from the rows just loaded, replacing the stored note
                    // total set two statements earlier.
                    this.GridDetalle_Sumatoria();

                    this.txt_tiponota.Enabled = true;
                    this.cmd_grabar.Enabled = true;
                }
                else
                {
                    m_mustclose = true;
                    this.Close();
                    return;
                }

                this.txt_sucursal.Enabled = false;
                this.txt_fecha.Enabled = m_permiso_modfecha;
                this.txt_hora.Enabled = m_permiso_modfecha;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // Row 0 is the header, so more than one row means at least one payment was loaded;
            // otherwise a blank row is added for entry.
            if (this.grid_detalle.Rows.Count > 1)
            {
                this.grid_detalle.Select(1, this.grid_detalle.Cols["empleado"].Index);
            }
            else
            {
                this.GridDetalle_AgregarLinea(0);
            }

            this.loadcircle.Stop();

            // Focus goes to the date when the user may change it, otherwise to the note type, the
            // first editable header field.
            if (this.txt_fecha.Enabled)
            {
                this.txt_fecha.Focus();
                this.txt_fecha.SelectAll();
            }
            else
            {
                this.txt_tiponota.Focus();
                this.txt_tiponota.SelectAll();
            }
        }

        private void grid_detalle_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Blocks moves into columns that are not selectable and jumps to the nearest one that is,
        /// in the direction of travel. Moves within the header row are not checked.
        /// </summary>
        private void grid_detalle_BeforeSelChange(object sender, RangeEventArgs e)
        {
            if (e.NewRange.r1 > 0)
            {
                if (!this.GridDetalle_IsColSelectable(e.NewRange.c1))
                {
                    e.Cancel = true;

                    // Moving right, the search runs forward from the rejected column; moving left
                    // or staying, it runs backward.
                    if (e.OldRange.c1 < e.NewRange.c1)
                    {
                        this.GridDetalle_SelectNextCol(e.NewRange.c1);
                    }
                    else
                    {
                        this.GridDetalle_SelectPrevCol(e.NewRange.c1);
                    }
                }
            }
        }

        /// <summary>
        /// When the cursor leaves a row whose employee cell is set but not confirmed valid, that
        /// row is removed and the total recomputed. A blank row holds employee 0, which is not
        /// null, so it is removed too.
        /// </summary>
        private void grid_detalle_AfterSelChange(object sender, RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.OldRange.r1 >= 1)
                {
                    // The old row may no longer exist after earlier removals, so its index is
                    // checked against the current row count.
                    if (e.OldRange.r1 <= this.grid_detalle.Rows.Count - 1)
                    {
                        if (this.grid_detalle[e.OldRange.r1, "empleado"] != null)
                        {
                            if (Mycls.toint(this.grid_detalle[e.OldRange.r1, "valido"]) != 1)
                            {
                                this.grid_detalle.RemoveItem(e.OldRange.r1);
                                this.GridDetalle_Sumatoria();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Editing is allowed only where GridDetalle_IsColModifiable agrees; if that check throws,
        /// the exception is swallowed and the edit goes ahead.
        /// </summary>
        private void grid_detalle_StartEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (!this.GridDetalle_IsColModifiable(e.Col))
                {
                    e.Cancel = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// After an employee number is typed it looks the employee up for the current branch; after
        /// an amount is typed it updates the total and adds a new row when the edit was on the last
        /// row.
        /// </summary>
        private async void grid_detalle_AfterEdit(object sender, RowColEventArgs e)
        {
            if (e.Col == this.grid_detalle.Cols["empleado"].Index)
            {
                // The Row object is captured before the await, and its index is read again
                // afterwards, because rows can be inserted or removed while the lookup runs.
                var fila = this.grid_detalle.Rows[e.Row];
                SamServer.mod_rol_empleados_mini empleado = await clscom.Search_Empleado(this.grid_detalle[e.Row, "empleado"],false,false, Mycls.toint(txt_sucursal.Value));
                int r = fila.Index;
                // An index below 1 means the row is gone or is the header, so the result is
                // dropped.
                if (r < 1) return;
                if (empleado.encontrado == 1)
                {
                    // Once any employee is accepted the branch is locked, because lookups were
                    // filtered by it.
                    this.txt_sucursal.Enabled = false;
                    this.grid_detalle[r, "nombre"] = empleado.empl_nombre_comp;
                    this.grid_detalle[r, "valido"] = 1;
                    this.grid_detalle.Select(r, this.grid_detalle.Cols["valor"].Index);
                }
                else
                {
                    // An unknown employee clears the row and leaves it invalid, so it is removed
                    // when the cursor leaves it.
                    this.grid_detalle[r, "empleado"] = 0;
                    this.GridDetalle_ResetLinea(r);
                }
            }
            else if (e.Col == this.grid_detalle.Cols["valor"].Index)
            {
                this.GridDetalle_Sumatoria();
                if (this.grid_detalle.Row == this.grid_detalle.Rows.Count - 1)
                {
                    this.GridDetalle_AgregarLinea(0);
                }
            }
        }

        /// <summary>
        /// Grid keys: Escape is swallowed so it does not reach the form's cancel, F4 inserts a
        /// blank row above a filled one, F5 opens the employee list, F3 deletes a filled row, and
        /// Down and Right extend the grid past the last valid row.
        /// </summary>
        private void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if(e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F4 inserts at the current index, pushing the filled row down, then moves to the
                // employee column.
                if (Mycls.tolng(this.grid_detalle[this.grid_detalle.Row, "empleado"]) > 0)
                {
                    this.GridDetalle_AgregarLinea(this.grid_detalle.Row);
                    this.grid_detalle.Col = this.grid_detalle.Cols["empleado"].Index;
                }
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && this.grid_detalle.Col == this.grid_detalle.Cols["empleado"].Index)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.m_browsing = true;
                // The list is filtered by the branch currently in txt_sucursal.
                SamServer.mod_rol_empleados_mini empleado = clscom.Lista_Empleados(false,false, Mycls.toint(txt_sucursal.Value));
                if (empleado.encontrado == 1)
                {
                    this.m_edited = true;
                    this.txt_sucursal.Enabled = false;
                    this.grid_detalle[this.grid_detalle.Row, "empleado"] = empleado.empl_numero;
                    this.grid_detalle[this.grid_detalle.Row, "nombre"] = empleado.empl_nombre_comp;
                    this.grid_detalle[this.grid_detalle.Row, "valido"] = 1;
                    this.grid_detalle.Select(this.grid_detalle.Row, this.grid_detalle.Cols["valor"].Index);
                }
                this.GridDetalle_Sumatoria();
                this.m_browsing = false;
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (this.grid_detalle.Row > 0 && Mycls.tolng(this.grid_detalle[this.grid_detalle.Row, "empleado"]) > 0)
                {
                    this.grid_detalle.RemoveItem(this.grid_detalle.Row);
                    this.m_edited = true;
                    // Deleting the last data row leaves only the header, so a blank row is added
                    // at index 1 to keep one row for entry.
                    if (this.grid_detalle.Rows.Count == 1)
                    {
                        GridDetalle_AgregarLinea(1);
                        this.grid_detalle.Select(1, this.grid_detalle.Cols["empleado"].Index);
                    }
                    this.GridDetalle_Sumatoria();
                }
            }
            else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
            {
                // Down on the last row adds a row only when that row is valid, so at most one
                // trailing unconfirmed row exists.
                if (this.grid_detalle.Row == this.grid_detalle.Rows.Count - 1 && Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "valido"]) == 1)
                {
                    this.GridDetalle_AgregarLinea(0);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
            else if (e.KeyCode == Keys.Right && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // When no selectable column lies to the right, Right wraps to the next row's
                // employee column, or on a valid last row appends a new row.
                if (!this.GridDetalle_SelectNextCol(this.grid_detalle.Col + 1))
                {
                    if (this.grid_detalle.Row == this.grid_detalle.Rows.Count - 1)
                    {
                        if (Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "valido"]) == 1)
                        {
                            this.GridDetalle_AgregarLinea(0);
                        }
                    }
                    else if(this.grid_detalle.Row < this.grid_detalle.Rows.Count - 1)
                    {
                        this.grid_detalle.Select(this.grid_detalle.Row + 1, this.grid_detalle.Cols["empleado"].Index);
                    }
                }
            }
        }

        private void grid_detalle_Leave(object sender, EventArgs e)
        {
            // Rows with index 1 are never removed on leave, so the grid keeps a data row; during
            // F5 browsing the row is kept as well.
            if (this.grid_detalle.Row > 1 && !this.m_browsing)
            {
                if (Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "valido"]) == 0)
                {
                    this.grid_detalle.RemoveItem(this.grid_detalle.Row);
                }
            }
        }

        /// <summary>
        /// Scans forward from col for the first selectable column and selects it in the current
        /// row; returns false when col is the last column or beyond, or when none is found. Column
        /// 0 is never chosen, since 0 also means "not found".
        /// </summary>
        private bool GridDetalle_SelectNextCol(int col)
        {
            int col_selected = 0;
            if (col < this.grid_detalle.Cols.Count - 1)
            {
                for (int x = col; x <= this.grid_detalle.Cols.Count - 1; x++)
                {
                    if (this.GridDetalle_IsColSelectable(x))
                    {
                        col_selected = x;
                        break;
                    }
                }
            }

            if (col_selected > 0)
            {
                this.grid_detalle.Select(this.grid_detalle.Row, col_selected);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Scans backward from col down to column 0 and selects the first selectable column; on the
        /// header row it sets only Col. The scan is skipped when col is the last column or beyond.
        /// </summary>
        private void GridDetalle_SelectPrevCol(int col)
        {
            int col_selected = -1;
            if (col < this.grid_detalle.Cols.Count - 1)
            {
                for (int x = col; x >= 0; x--)
                {
                    if (this.GridDetalle_IsColSelectable(x))
                    {
                        col_selected = x;
                        break;
                    }
                }
            }

            if (col_selected >= 0)
            {
                if (this.grid_detalle.Row > 0)
                {
                    this.grid_detalle.Select(this.grid_detalle.Row, col_selected);
                }
                else
                {
                    this.grid_detalle.Col = col_selected;
                }
            }
        }

        /// <summary>
        /// Employee columns are always selectable when visible; the amount column only when the
        /// current row (grid_detalle.Row, not the row being moved to) is valid. Every other column,
        /// hidden or not, is rejected.
        /// </summary>
        private bool GridDetalle_IsColSelectable(int col)
        {
            if (this.grid_detalle.Cols[col].Visible)
            {
                if (this.grid_detalle.Cols[col].Name == "empleado")
                {
                    return true;
                }

                if (this.grid_detalle.Row > 0 && this.grid_detalle.Row <= this.grid_detalle.Rows.Count - 1)
                {
                    if (Mycls.todec(this.grid_detalle[this.grid_detalle.Row, "valido"]) == 1)
                    {
                        if (this.grid_detalle.Cols[col].Name == "valor")
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Same rule as GridDetalle_IsColSelectable but without the row range check, so it reads
        /// the "valido" cell of whatever row is current.
        /// </summary>
        private bool GridDetalle_IsColModifiable(int col)
        {
            if (this.grid_detalle.Cols[col].Visible)
            {
                if (this.grid_detalle.Cols[col].Name == "empleado")
                {
                    return true;
                }

                if (Mycls.todec(this.grid_detalle[this.grid_detalle.Row, "valido"]) == 1)
                {
                    if (this.grid_detalle.Cols[col].Name == "valor")
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Row 0 appends a blank row at the end; any other value inserts a blank row at that index.
        /// Either way the new row is reset, made current and selected on its employee column.
        /// </summary>
        private void GridDetalle_AgregarLinea(int row)
        {
            if (row == 0)
            {
                this.grid_detalle.AddItem("");
                GridDetalle_ResetLinea(this.grid_detalle.Rows.Count - 1);
                this.grid_detalle.Row = this.grid_detalle.Rows.Count - 1;
                this.grid_detalle.Select(this.grid_detalle.Rows.Count - 1, this.grid_detalle.Cols["empleado"].Index);
            }
            else
            {
                // The tab-separated text fills four cells; GridDetalle_ResetLinea then overwrites
                // the named cells anyway.
                this.grid_detalle.AddItem(sam3_core.vbTab + sam3_core.vbTab + "0" + sam3_core.vbTab + "0", row);
                GridDetalle_ResetLinea(row);
                this.grid_detalle.Row = row;
                this.grid_detalle.Select(row, this.grid_detalle.Cols["empleado"].Index);
            }
        }

        /// <summary>
        /// Puts a row in the unconfirmed state: employee 0, empty name, amount 0, valido 0. Errors,
        /// such as a missing column or a bad index, are ignored.
        /// </summary>
        private void GridDetalle_ResetLinea(int row)
        {
            try
            {
                this.grid_detalle[row, "empleado"] = 0;
                this.grid_detalle[row, "nombre"] = "";
                this.grid_detalle[row, "valor"] = 0;
                this.grid_detalle[row, "valido"] = 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sums the amount column over all data rows into txt_valor, invalid rows included, whose
        /// amount is 0 after a reset. Example: rows with 100.50 and 20.00 give 120.50.
        /// </summary>
        private void GridDetalle_Sumatoria()
        {
            this.txt_valor.Value = 0;
            for (int y = 1; y <= this.grid_detalle.Rows.Count - 1; y++)
            {
                this.txt_valor.Value = Mycls.todec(this.txt_valor.Value) + Mycls.todec(this.grid_detalle[y, "valor"]);
            }
        }

        /// <summary>
        /// After confirmation, releases a note being modified on the server, refreshes the list
        /// form if it is open, and closes for good. Declining leaves the form open, which is also
        /// the result of a blocked close.
        /// </summary>
        private async void cmd_cancelar_Click(object sender, EventArgs e)
        {
            try
            {
                if (clscom.msgyesno("Cancelar la transacción actual?"))
                {
                    if (m_estado == e_estado.e_estado_modificar)
                    {
                        string pars = "tipo=" + this.txt_tipotrans.Text + "&suc=" + this.txt_sucursal.Value.ToString() + "&num=" + this.txt_numero.Value.ToString();
                        // Only modify mode calls the cancel endpoint, with the same key that was
                        // loaded; the response is not checked.
                        await clscom.Api_Get("srv_rol", "rol_trans_ingresos_data_cancel", pars, true);
                    }

                    rol_trans_ingresos x = (rol_trans_ingresos)sam3_core.FormaGetObj("rol_trans_ingresos");
                    if (x != null)
                    {
                        x.Lista_Cargar(true);
                    }
                    m_mustclose = true;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        /// <summary>
        /// Reads the branch number; any exception is shown and stops the save, otherwise saving
        /// proceeds.
        /// </summary>
        private bool VerificarAlGrabar()
        {
            try
            {
                int sucursal = Mycls.toint(this.txt_sucursal.Value);
                return true;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
                return false;
            }
        }

        /// <summary>
        /// Builds the whole note from the form and posts it in one call. On success it refreshes
        /// the list, shows server observations, offers printing for new notes and closes; on
        /// failure it restores the buttons so the user can retry.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            if (!clscom.msgyesno("Grabar Nota de Ingresos?"))
            {
                return;
            }

            if (!this.VerificarAlGrabar())
            {
                return;
            }

            bool grabadocorrectamente = false;
            // Both buttons stay disabled during the await so the save cannot start twice or be
            // cancelled halfway.
            this.cmd_grabar.Enabled = false;
            this.cmd_cancelar.Enabled = false;

            try
            {
                SamServer.grp_rol_notas data = new SamServer.grp_rol_notas();
                data.rol_nota = new SamServer.mod_rol_notas();
                data.rol_pagos = new List<SamServer.mod_rol_pagos>();

                this.loadcircle.Start();

                int sucursal = Mycls.toint(this.txt_sucursal.Value);

                data.rol_nota.rnot_sucursal = sucursal;
                data.rol_nota.rnot_tipo = this.txt_tipotrans.Text;
                // For a new note txt_numero is still 0; the numbers used for printing come from
                // the server's reply.
                data.rol_nota.rnot_numero = Mycls.tolng(this.txt_numero.Value);
                data.rol_nota.rnot_diario = 0;
                data.rol_nota.rnot_fecha = Mycls.todate(this.txt_fecha.Value);
                data.rol_nota.rnot_hora = Mycls.totime_dat(this.txt_hora.Value);
                data.rol_nota.rnot_tip_crdb = this.txt_tiponota.Text;
                data.rol_nota.rnot_ctacontra = "";
                data.rol_nota.rnot_empleado = 0;
                data.rol_nota.rnot_empl_nom = "";
                data.rol_nota.rnot_concepto = this.txt_concepto.Text;
                data.rol_nota.rnot_valor = Mycls.todec(this.txt_valor.Value);
                data.rol_nota.rnot_facturas = 0;
                // Start and due date both equal the note date, with one instalment, unit "D" and
                // period 0.
                data.rol_nota.rnot_venc_inicio = Mycls.todate(this.txt_fecha.Value);
                data.rol_nota.rnot_venc_cuotas = 1;
                data.rol_nota.rnot_venc_unidad = "D";
                data.rol_nota.rnot_venc_periodo = 0;
                data.rol_nota.rnot_venc_vence = Mycls.todate(this.txt_fecha.Value);

                for (int t = 1; t <= this.grid_detalle.Rows.Count - 1; t++)
                {
                    if (Mycls.toint(this.grid_detalle[t, "valido"]) == 1)
                    {
                        SamServer.mod_rol_pagos pago = new SamServer.mod_rol_pagos();
                        pago.rpag_tipo = this.txt_tipotrans.Text;
                        pago.rpag_sucursal = Mycls.toint(this.txt_sucursal.Value);
                        pago.rpag_numero = Mycls.tolng(this.txt_numero.Value);
                        pago.rpag_linea = t;
                        pago.rpag_empleado = Mycls.tolng(this.grid_detalle[t, "empleado"]);
                        pago.rpag_usuario = sam3_core.m_usersession.usuario;
                        pago.rpag_tippago = this.txt_tiponota.Text;
                        pago.rpag_fecha = Mycls.todate(this.txt_fecha.Value);
                        pago.rpag_valor = Mycls.todec(this.grid_detalle[t, "valor"]);
                        // The note concept is passed through Mycls.stringfix with a length of 80
                        // for each payment line, while the header receives the full text.
                        pago.rpag_concepto = Mycls.stringfix(this.txt_concepto.Text, 80);
                        data.rol_pagos.Add(pago);
                    }
                }

                SamServer.mod_fact_trans_fbresumen resumen = new SamServer.mod_fact_trans_fbresumen();
                // esnuevo is 1 in create mode and 0 in modify mode; the reply body is parsed as a
                // summary holding observations and the stored key.
                mod_apiresp resp = await clscom.Api_Post(data, "srv_rol", "rol_trans_ingresos_data_save", "esnuevo=" + ((m_estado == e_estado.e_estado_crear) ? "1" : "0"), true);
                if (resp.valido)
                {
                    resumen = JsonConvert.DeserializeObject<SamServer.mod_fact_trans_fbresumen>(resp.content);
                    grabadocorrectamente = true;
                }

                if (grabadocorrectamente)
                {
                    rol_trans_ingresos m = (rol_trans_ingresos)sam3_core.FormaGetObj("rol_trans_ingresos");
                    if (m != null)
                    {
                        m.Lista_Cargar(true);
                    }

                    // A non-empty observation means the note was saved but the server reported
                    // issues; it is shown before any print prompt.
                    if (resumen.fbres_observacion != "")
                    {
                        this.clscom.msgexcl("Transacción registrada pero con observaciones\n\n" + resumen.fbres_observacion);
                    }

                    if (m_estado == e_estado.e_estado_crear)
                    {
                        if (clscom.msgyesno("Imprimir transacción?"))
                        {
                            // Printing uses the tipo, branch and number returned by the server,
                            // since a new note has no number on the form.
                            string pars = "tipo=" + resumen.fbres_tipo + "&suc=" + resumen.fbres_sucursal.ToString() + "&num=" + resumen.fbres_numero.ToString();
                            clscom.Report_Init("srv_rol", "rol_trans_ingresos_print", pars, "rol_notas", "rol_pagos", "", "");
                            clscom.Report_PrintExt2();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // Closing with m_mustclose set skips the cancel prompt in FormClosing; a failure or
            // exception leaves the form open for another attempt.
            if (grabadocorrectamente)
            {
                m_mustclose = true;
                this.Close();
            }
            else
            {
                this.loadcircle.Stop();
                this.cmd_grabar.Enabled = true;
                this.cmd_cancelar.Enabled = true;
            }
        }
        /// <summary>
        /// Shared key handler for the header fields, delegated to sam3_core.KeysProcessEvent with
        /// its third argument true.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void EventoSimple_TextChanged(object sender, System.EventArgs e)
        {
            
        }

        /// <summary>
        /// F5 opens the cached branch list; a chosen branch is set as Tag and value, checked
        /// through BuscarSucursal, and focus moves on with a Tab only when that succeeds.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                SamServer.mod_mant_sucursales_mini objselected = clscom.Lista_SucursalesDT(this.dt_sucursales);
                if (objselected.encontrado == 1)
                {
                    this.txt_sucursal.Tag = objselected.suc_numero;
                    this.txt_sucursal.Value = objselected.suc_numero;
                    if (this.BuscarSucursal())
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        /// <summary>
        /// Tag holds the last accepted branch. A changed positive value is looked up; zero or a
        /// negative value reverts to Tag. Example: Tag 1, typed 0, the field shows 1 again.
        /// </summary>
        private void txt_sucursal_Validating(object sender, CancelEventArgs e)
        {
            if (Mycls.toint(this.txt_sucursal.Tag) != Mycls.toint(this.txt_sucursal.Value))
            {
                if (Mycls.toint(this.txt_sucursal.Value) > 0)
                {
                    this.BuscarSucursal();
                }
                else
                {
                    this.txt_sucursal.Value = Mycls.toint(this.txt_sucursal.Tag);
                }
            }
        }

        /// <summary>
        /// Looks the current branch up in dt_sucursales with a DataTable filter and returns whether
        /// it exists. A hit stores it in Tag and shows its description; a miss or any exception
        /// restores the value from Tag. Example: Tag 1, typed 7 with no row 7, an error is shown
        /// and the value returns to 1.
        /// </summary>
        private bool BuscarSucursal()
        {
            bool found = false;
            try
            {
                var encontrado = this.dt_sucursales.Select("suc_numero=" + this.txt_sucursal.Value.ToString());
                if (encontrado.Length > 0)
                {
                    this.txt_sucursal.Tag = Mycls.toint(this.txt_sucursal.Value);
                    this.txt_sucursal_desc.Text= encontrado[0]["suc_descripcion"].ToString();
                    found = true;
                }
                else
                {
                    clscom.msgerror("Sucursal no válida");
                    this.txt_sucursal.Value = Mycls.toint(this.txt_sucursal.Tag);
                }
            }
            catch (Exception ex)
            {
                this.txt_sucursal.Value=Mycls.toint(this.txt_sucursal.Tag);
                clscom.msgerror_ex(ex);
            }
            return found;
        }

        /// <summary>
        /// F5 lists the cached note types limited to the "ING" group; a choice sets Text, Tag and
        /// description and then tabs forward.
        /// </summary>
        private void txt_tiponota_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                SamServer.mod_rol_tiponotas objselected = clscom.Lista_RolTipoNotaDT(this.dt_tiponotas, "ING");
                if (objselected.encontrado == 1)
                {
                    this.txt_tiponota.Tag = objselected.roltnot_abreviacion;
                    this.txt_tiponota.Text = objselected.roltnot_abreviacion;
                    this.txt_tiponota_desc.Text = objselected.roltnot_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Runs only when the text differs from the last accepted code in Tag. A known code in the
        /// "ING" group is accepted and its description shown; an unknown one shows an error and
        /// restores the previous code. The lookup uses the cached dt_tiponotas.
        /// </summary>
        private void txt_tiponota_Validated(object sender, EventArgs e)
        {
            if (this.txt_tiponota.Tag.ToString() != this.txt_tiponota.Text)
            {
                SamServer.mod_rol_tiponotas objselected = clscom.Search_RolTipoNotaDT(this.dt_tiponotas, "ING", this.txt_tiponota.Text, false);
                if (objselected.encontrado == 1)
                {
                    this.txt_tiponota.Tag = objselected.roltnot_abreviacion;
                    this.txt_tiponota_desc.Text = objselected.roltnot_descripcion;
                }
                else
                {
                    clscom.msgerror("Tipo de nota no es válida.");
                    this.txt_tiponota.Text = this.txt_tiponota.Tag.ToString();
                }
            }
        }
    }
}
