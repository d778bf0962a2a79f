/*
 * A Windows Forms dialog for entering or editing a payroll "cruce de cuenta" note: a header with
 * branch, date, time, note type, contra account and concept, plus a grid of employee lines whose
 * amounts are added up into the note's total. The caller must run Transacc_Crear or
 * Transacc_Modificar first, because these load the branch and note-type tables from the "srv_rol"
 * API, and the lookups and validators read those tables. The grid handlers track each line through
 * its "valido" cell (1 means an employee was accepted), remove lines that never became valid and
 * keep the total in step. Saving posts the header and the valid lines as one object, refreshes the
 * list form if it is open, and offers printing for new notes. A close request other than a system
 * shutdown is cancelled and sent through the cancel button until m_mustclose has been set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using SamServer;

namespace sam3_api {
    /// <summary>
    /// The fields below hold state shared across the handlers. The mode and the permissions come
    /// from the Transacc_ loaders, and the two tables come from the API responses.
    /// </summary>
    public class rol_trans_cruces_data : Form {

        /// <summary>
        /// Set by Transacc_Crear or Transacc_Modificar. It controls the esnuevo flag sent on save,
        /// whether cancelling calls the API's cancel endpoint, and whether printing is offered
        /// after a save.
        /// </summary>
        e_estado m_estado = e_estado.e_estado_none;
        /// <summary>
        /// True only while the F5 employee list is open from the grid. While it is true,
        /// grid_detalle_Leave does not remove the current unfinished line when focus moves to the
        /// list.
        /// </summary>
        bool m_browsing;
        /// <summary>
        /// Default branch taken from the init config. It stays 0 until Transacc_Crear reads it.
        /// </summary>
        int m_def_sucursal = 0;
        /// <summary>
        /// When false, FormClosing cancels the close and presses Cancel instead. Every programmatic
        /// close sets it to true first.
        /// </summary>
        bool m_mustclose;
        bool m_permiso_modfecha;
        bool m_permiso_modsucursal;
        /// <summary>
        /// Branch catalogue used by BuscarSucursal and the F5 branch list. It is null until a
        /// Transacc_ method loads it, so a lookup made earlier fails inside BuscarSucursal's catch.
        /// </summary>
        DataTable dt_sucursales;
        /// <summary>
        /// Note-type catalogue that the note-type lookups search, always with the "DEB" argument.
        /// </summary>
        DataTable dt_tiponotas;



        /// <summary>
        /// Set to true when an employee is picked with F5 or a line is deleted with F3.
        /// </summary>
        public bool m_edited { get; set; }


        /// <summary>
        /// Shared helper used for every API call, catalogue lookup, message box and report in this
        /// form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        public rol_trans_cruces_data() {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the window position saved for this form name, passing the current coordinates
        /// as the third argument. It also stops the spinner and colours the read-only branch and
        /// total fields.
        /// </summary>
        private void cxc_trans_cobros_data_Load(object sender, EventArgs e) {
            loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            txt_sucursal.BackColor = sam3_styles.ColorBackRoles1;
            txt_valor.BackColor = sam3_styles.ColorBackRoles1;
        }

        /// <summary>
        /// Stores the position only when the window is not minimized, so minimized coordinates are
        /// never saved and restored later.
        /// </summary>
        private void cxc_trans_cobros_data_FormClosed(object sender, FormClosedEventArgs e) {
            if (WindowState != FormWindowState.Minimized) {
                //*************************************
                //SaveSettingUsr guarda la posición actual de la ventana.
                //************************************
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// Any close that is not a shutdown is turned into a Cancel click. That click asks for
        /// confirmation and sets m_mustclose before closing again, so closing with the title-bar
        /// button also goes through the confirmation.
        /// </summary>
        private void cxc_trans_cobros_data_FormClosing(object sender, FormClosingEventArgs e) {
            //Verifica si al guardar iba con error mustclose se pasará a true para que permita cerrar.
            if ((e.CloseReason != CloseReason.WindowsShutDown) & (e.CloseReason != CloseReason.TaskManagerClosing) & (e.CloseReason != CloseReason.WindowsShutDown) & (m_mustclose == false)) {
                e.Cancel = true;
                cmd_cancelar.PerformClick();
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control. Esc cancels
        /// the note unless the date or time drop-down is open, so in that case Esc closes only the
        /// drop-down. Ctrl+G saves only while the Grabar button is enabled.
        /// </summary>
        private void cxc_trans_cobros_data_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape & !e.Control & !e.Shift & !e.Alt) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (!(txt_fecha.DroppedDown | txt_hora.DroppedDown)) {
                    //**************************************************
                    //   Al presionar ESC se tiene que cerrar la ventana
                    //**************************************************
                    cmd_cancelar.PerformClick();
                }
            } else if (e.KeyCode == System.Windows.Forms.Keys.G && e.Control && !e.Shift && !e.Alt && cmd_grabar.Enabled) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
            }

        }

        private void cxc_trans_cobros_data_Shown(object sender, EventArgs e) {

        }

        /// <summary>
        /// Prepares a new note. It loads the server date, time, default branch, date permission and
        /// both catalogues, applies the default note type "ANT" and its account, and then starts
        /// the grid with one blank line. If the response is invalid or any step throws, the form
        /// closes. The method is async void, so the caller continues before the data arrives.
        /// </summary>
        public async void Transacc_Crear() {
            loadcircle.Start();
            m_estado = e_estado.e_estado_crear;
            this.Text = "Nómina: Creando Cruce de cuenta";
            label_estado.Text = "* Nuevo comprobante *";
            txt_tipotrans.Text = "CRU";
            try {
                //**************************************************
                //Config nuevo y Consulta de catálogo de sucursales
                //**************************************************
                var lee = await clscom.Api_Get("srv_rol", "rol_trans_cruces_data_init", "", true);
                if (lee.valido) {
                    var jResult = JsonConvert.DeserializeObject<JObject>(lee.content);
                    // "config" is a JSON array, and only its first element is read for date, time,
                    // default branch and permission.
                    txt_fecha.Value = Mycls.todate(jResult["config"].First["FECHAACTUAL"]);
                    txt_hora.Value = Mycls.todate(jResult["config"].First["HORAACTUAL"]);
                    m_def_sucursal = Mycls.toint(jResult["config"].First["DEFAULT_SUCURSAL"]);
                    // Choosing the branch is always allowed on a new note. Transacc_Modificar
                    // instead locks the branch.
                    m_permiso_modsucursal = true;
                    m_permiso_modfecha = sam3_core.PermisoLeerEspecifico(jResult["config"].First["PERMISO_MODFECHA"].ToString(), e_permiso.e_perm_mod);
                    dt_sucursales = JsonConvert.DeserializeObject<DataTable>(jResult["mant_sucursales"].ToString());
                    dt_tiponotas = JsonConvert.DeserializeObject<DataTable>(jResult["rol_tiponotas"].ToString());

                    txt_cuenta.Enabled = true;
                    cmd_grabar.Enabled = true;
                } else {
                    // m_mustclose must be set before Close, or FormClosing would cancel the close
                    // and show the cancel prompt.
                    m_mustclose = true;
                    this.Close();
                    return;
                }
                //**************************************************
                //Mostrar la informacion
                //**************************************************
                txt_sucursal.Value = m_def_sucursal;
                BuscarSucursal();
                txt_sucursal.Enabled = m_permiso_modsucursal;
                txt_fecha.Enabled = m_permiso_modfecha;
                txt_hora.Enabled = m_permiso_modfecha;

                // The Validated handlers compare Text with Tag.ToString(). The designer leaves
                // every Tag null, so these Tags must be set before the user can leave the fields.
                txt_cuenta.Tag = "";
                txt_concepto.Tag = "";
                txt_tiponota.Tag = "ANT";
                txt_tiponota.Text = "ANT";
                // The "DEB" argument restricts the search, and encontrado == 1 means a match was
                // found. When there is no match, the account Tag and Text stay empty.
                var tn = clscom.Search_RolTipoNotaDT(dt_tiponotas, "DEB", txt_tiponota.Text, false);
                if (tn.encontrado == 1) {
                    txt_tiponota_desc.Text = tn.roltnot_descripcion;
                    txt_cuenta.Tag = tn.roltnot_cta.Trim();
                    txt_cuenta.Text = tn.roltnot_cta.Trim();
                }

                // The account name lookup runs even when the note type was not found, in which
                // case it searches with an empty code.
                var cta = await clscom.Search_Cuenta(txt_cuenta.Text, false, true);
                txt_cuenta_desc.Text = cta.cta_nombre;


            } catch (Exception ex) {
                clscom.msgerror_ex(ex, "", "");
                m_mustclose = true;
                this.Close();
                return;
            }

            // Runs only on success, because the failure paths return earlier. The grid starts with
            // a header row only, so this adds the first editable line.
            GridDetalle_AgregarLinea(0);
            loadcircle.Stop();
            txt_sucursal.Focus();
            txt_sucursal.SelectAll();
        }

        /// <summary>
        /// Loads an existing note by type, branch and number, fills the header, and adds one valid
        /// grid line for each payment that has an employee. The branch stays locked. If an
        /// exception occurs, the error is shown but the form stays open and still gets a grid line
        /// and focus.
        /// </summary>
        public async void Transacc_Modificar(string tipo, int suc, long num) {

            m_estado = e_estado.e_estado_modificar;
            this.Text = "Nómina: Modificando Cruce de cuenta";
            label_estado.Text = "* Modificando *";
            txt_tipotrans.Text = tipo;
            txt_numero.Value = num;

            loadcircle.Start();
            try {
                //**************************************************
                //Cargar notas y pagos
                //**************************************************
                var args = "tipo=" + tipo + "&suc=" + suc + "&num=" + num;
                var lee = await clscom.Api_Get("srv_rol", "rol_trans_cruces_data_mod", args, true);
                if (lee.valido) {
                    var jResult = JsonConvert.DeserializeObject<JObject>(lee.content);
                    // "rol_notas" is an array, and its first element is taken as the note header.
                    mod_rol_notas registro = JsonConvert.DeserializeObject<mod_rol_notas>(jResult["rol_notas"].First.ToString(), clscom.ApiSettingNullable());
                    var pagos = JsonConvert.DeserializeObject<List<mod_rol_pagos>>(jResult["rol_pagos"].ToString(), clscom.ApiSettingNullable());
                    m_permiso_modfecha = sam3_core.PermisoLeerEspecifico(jResult["config"].First["PERMISO_MODFECHA"].ToString(), e_permiso.e_perm_mod);
                    dt_sucursales = JsonConvert.DeserializeObject<DataTable>(jResult["mant_sucursales"].ToString());
                    dt_tiponotas = JsonConvert.DeserializeObject<DataTable>(jResult["rol_tiponotas"].ToString());
                    //**************************************************
                    //Mostrar la informacion
                    //**************************************************
                    txt_sucursal.Value = suc;
                    txt_sucursal_desc.Text = registro.suc_descripcion;
                    txt_sucursal.Enabled = false;

                    txt_fecha.Value = registro.rnot_fecha;
                    txt_hora.Value = registro.rnot_hora;
                    txt_concepto.Tag = registro.rnot_concepto;
                    txt_concepto.Text = registro.rnot_concepto;

                    txt_tiponota.Tag = registro.rnot_tip_crdb;
                    txt_tiponota.Text = registro.rnot_tip_crdb;
                    txt_tiponota_desc.Text = registro.roltnot_descripcion;

                    txt_cuenta.Tag = registro.rnot_ctacontra.Trim();
                    txt_cuenta.Text = registro.rnot_ctacontra.Trim();
                    txt_cuenta_desc.Text = registro.cta_nombre;
                    // This stored total is replaced a few lines below, when GridDetalle_Sumatoria
                    // adds up the loaded lines.
                    txt_valor.Value = registro.rnot_valor;

                    //**************************************************
                    //Mostrar la informacion en el grid
                    //**************************************************
                    foreach (var row in pagos) {
                        // Payments with employee 0 are not shown and are not sent again when
                        // saving.
                        if (row.rpag_empleado > 0) {
                            // The tab-separated string fills the leading cells with employee
                            // number and name. The named cells are set right after, and valido = 1
                            // lets the line be edited and saved.
                            grid_detalle.AddItem(row.rpag_empleado.ToString() + sam3_core.vbTab + row.empl_nombre_comp);
                            int i = grid_detalle.Rows.Count - 1;
                            grid_detalle[i, "valor"] = row.rpag_valor;
                            grid_detalle[i, "observacion"] = row.rpag_concepto;
                            grid_detalle[i, "valido"] = 1;
                        }
                    }
                    GridDetalle_Sumatoria();

                    //**************************************************
                    //Estado de botones despues de cargar la data
                    //**************************************************
                    txt_tiponota.Enabled = true;
                    txt_cuenta.Enabled = true;
                    cmd_grabar.Enabled = true;
                } else {
                    m_mustclose = true;
                    this.Close();
                    return;
                }

                //**************************************************
                //Validacion para la sucursal
                //**************************************************
                txt_sucursal.Enabled = false;
                txt_fecha.Enabled = m_permiso_modfecha;
                txt_hora.Enabled = m_permiso_modfecha;
            } catch (Exception ex) {
                clscom.msgerror_ex(ex, "", "");
            }


            // Row 0 is the header, so a count above 1 means at least one payment line was loaded.
            if (grid_detalle.Rows.Count > 1) {
                //************************************************************
                //Ubica en la celda del empleado de la primera línea del detalle
                //************************************************************
                grid_detalle.Select(1, grid_detalle.Cols["empleado"].Index);
            } else {
                GridDetalle_AgregarLinea(0);
            }
            loadcircle.Stop();
            // Focus goes to the date when the user may change it, and otherwise to the note type.
            if (txt_fecha.Enabled) {
                txt_fecha.Focus();
                txt_fecha.SelectAll();
            } else {
                txt_tiponota.Focus();
                txt_tiponota.SelectAll();
            }
        }


        //********************************************************
        //Grid del depalle
        //********************************************************

        void grid_detalle_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// For data rows, a move onto a column that cannot be selected is cancelled and redirected
        /// in the direction of travel. Example: pressing right from "empleado" onto "nombre" jumps
        /// forward to "valor" if the current line is valid, and leftward moves search backwards
        /// instead.
        /// </summary>
        void grid_detalle_BeforeSelChange(object sender, RangeEventArgs e) {
            //Evita que seleccione una columna no seleccionable
            if (e.NewRange.r1 > 0) {
                if (!GridDetalle_IsColSelectable(e.NewRange.c1)) {
                    e.Cancel = true;
                    if (e.OldRange.c1 < e.NewRange.c1) {
                        GridDetalle_SelectNextCol(e.NewRange.c1);
                    } else {
                        GridDetalle_SelectPrevCol(e.NewRange.c1);
                    }
                }
            }

        }

        /// <summary>
        /// When the cursor leaves a row, that row is removed if it has an employee cell but is not
        /// valid. Blank lines from GridDetalle_ResetLinea hold empleado 0 (not null) and valido 0,
        /// so an unfinished line disappears once the user moves to another row.
        /// </summary>
        void grid_detalle_AfterSelChange(object sender, RangeEventArgs e) {
            if (e.OldRange.r1 != e.NewRange.r1) {
                //*************************************************************************************
                //Después de cambiar de fila debe de verificar si la fila anterior se quedó sin empleado
                //*************************************************************************************
                if (e.OldRange.r1 >= 1) {
                    // Guards against an old row index that is past the end because rows were
                    // removed, for example by F3.
                    if (e.OldRange.r1 <= grid_detalle.Rows.Count - 1) {
                        if (grid_detalle[e.OldRange.r1, "empleado"] != null) {
                            if (Mycls.toint(grid_detalle[e.OldRange.r1, "valido"]) != 1) {
                                grid_detalle.RemoveItem(e.OldRange.r1);
                                GridDetalle_Sumatoria();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Blocks editing of cells that GridDetalle_IsColModifiable rejects. The empty catch keeps
        /// a bad index from raising an error.
        /// </summary>
        void grid_detalle_StartEdit(object sender, RowColEventArgs e) {
            try {
                if (!GridDetalle_IsColModifiable(e.Col)) {
                    e.Cancel = true;
                }
            } catch { }
        }

        /// <summary>
        /// Employee edits start an awaited lookup filtered by the current branch. Valor edits
        /// update the total, and finishing the observation on the last line appends a new line.
        /// </summary>
        async void grid_detalle_AfterEdit(object sender, RowColEventArgs e) {
            if (e.Col == grid_detalle.Cols["empleado"].Index) {
                // Awaited lookup: the grid can change while it runs, so the edited row is kept as
                // an object and its index at the time the result returns is used.
                var fila = grid_detalle.Rows[e.Row];
                var emp = await clscom.Search_Empleado(grid_detalle[e.Row, "empleado"], false, false, Mycls.toint(txt_sucursal.Value));
                int r = fila.Index;
                // An index below 1 means the edited row is no longer a data row, so the lookup
                // result is dropped.
                if (r < 1) return;
                if (emp.encontrado == 1) {
                    // The branch is locked once any employee is accepted, because employee lookups
                    // are filtered by that branch.
                    txt_sucursal.Enabled = false;
                    grid_detalle[r, "nombre"] = emp.empl_nombre_comp;
                    grid_detalle[r, "observacion"] = txt_concepto.Text;
                    grid_detalle[r, "valido"] = 1;
                    grid_detalle.Select(r, grid_detalle.Cols["valor"].Index);
                } else {
                    // An unknown employee turns the line back into a blank, invalid line, which
                    // the row-change and Leave handlers will remove.
                    grid_detalle[r, "empleado"] = 0;
                    GridDetalle_ResetLinea(r);
                }
            } else if (e.Col == grid_detalle.Cols["valor"].Index) {
                GridDetalle_Sumatoria();
            } else if (e.Col == grid_detalle.Cols["observacion"].Index) {
                if (grid_detalle.Row == (grid_detalle.Rows.Count - 1)) {
                    GridDetalle_AgregarLinea(0);
                }
            }
        }

        void grid_detalle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {

            // Esc is consumed here so the grid itself does nothing with it.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape & !e.Control & !e.Alt & !e.Shift) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            } else if (e.KeyCode == System.Windows.Forms.Keys.F4 & !e.Control & !e.Alt & !e.Shift) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                //*****************************************************
                //Agregar línea de detalle
                //*****************************************************
                if (Mycls.tolng(grid_detalle[grid_detalle.Row, "empleado"]) > 0) {
                    GridDetalle_AgregarLinea(grid_detalle.Row);
                    grid_detalle.Col = grid_detalle.Cols["empleado"].Index;
                } else {
                    return;
                }
            } else if (e.KeyCode == System.Windows.Forms.Keys.F5 & !e.Control & !e.Alt & !e.Shift) {
                if (grid_detalle.Col == grid_detalle.Cols["empleado"].Index) {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    m_browsing = true;
                    var bus = clscom.Lista_Empleados(false, false, Mycls.toint(txt_sucursal.Value));
                    if (bus.encontrado == 1) {
                        txt_sucursal.Enabled = false;
                        m_edited = true;
                        grid_detalle[grid_detalle.Row, "empleado"] = bus.empl_numero;
                        grid_detalle[grid_detalle.Row, "nombre"] = bus.empl_nombre_comp;
                        grid_detalle[grid_detalle.Row, "observacion"] = txt_concepto.Text;
                        grid_detalle[grid_detalle.Row, "valido"] = 1;
                        grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["valor"].Index);
                    }
                    GridDetalle_Sumatoria();
                    m_browsing = false;
                }
            } else if (e.KeyCode == System.Windows.Forms.Keys.F3 & !e.Control & !e.Alt & !e.Shift) {
                //*****************************************************
                //Eliminar la linea actual
                //*****************************************************
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (grid_detalle.Row > 0 && Mycls.tolng(grid_detalle[grid_detalle.Row, "empleado"]) > 0) {
                    grid_detalle.RemoveItem(grid_detalle.Row);
                    m_edited = true;
                    if (grid_detalle.Rows.Count == 1) {
                        GridDetalle_AgregarLinea(1);
                        grid_detalle.Select(1, grid_detalle.Cols["empleado"].Index);
                    }
                    GridDetalle_Sumatoria();
                } else {
                    return;
                }

            } else if (e.KeyCode == System.Windows.Forms.Keys.Down & !e.Control & !e.Alt & !e.Shift) {
                if (grid_detalle.Row == (grid_detalle.Rows.Count - 1) && Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1) {
                    GridDetalle_AgregarLinea(0);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    return;
                }
            } else if (e.KeyCode == System.Windows.Forms.Keys.Right & !e.Control & !e.Alt & !e.Shift) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (!GridDetalle_SelectNextCol(grid_detalle.Col + 1)) {
                    if (grid_detalle.Row == (grid_detalle.Rows.Count - 1) && Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1) {
                        GridDetalle_AgregarLinea(0);
                        return;
                    } else {
                        if (grid_detalle.Row < grid_detalle.Rows.Count - 1) {
                            grid_detalle.Select(grid_detalle.Row + 1, grid_detalle.Cols["empleado"].Index);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When focus leaves the grid, the current line is removed if it is not valid. Row 1 is
        /// never removed here, so the grid keeps at least one line, and nothing is removed while
        /// the F5 list is open.
        /// </summary>
        void grid_detalle_Leave(object sender, System.EventArgs e) {
            if (grid_detalle.Row > 1 && !m_browsing) {
                //*******************************************
                //Al abandonar el grid hay que borrar la línea actual si no tiene registros válidos
                //*******************************************
                if (Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 0) grid_detalle.RemoveItem(grid_detalle.Row);
            }
        }

        /// <summary>
        /// Scans forward from col to the last column and selects the first selectable one,
        /// returning whether it moved. Example: with 5 columns, col 4 fails the first test and
        /// returns false. Finding column 0 also counts as not found, because 0 is the "none"
        /// marker.
        /// </summary>
        bool GridDetalle_SelectNextCol(int col) {
            int col_new = 0;
            if (col < grid_detalle.Cols.Count - 1) {
                for (int c = col; c <= grid_detalle.Cols.Count - 1; c++) {
                    if (GridDetalle_IsColSelectable(c)) {
                        col_new = c;
                        break;
                    }
                }
            }
            if (col_new > 0) {
                grid_detalle.Select(grid_detalle.Row, col_new);
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Scans backwards from col for a selectable column. On the header row it only moves the
        /// Col property, because there is no data row to select.
        /// </summary>
        void GridDetalle_SelectPrevCol(int col) {
            int col_new = -1;
            if (col < grid_detalle.Cols.Count - 1) {
                for (int c = col; c >= 0; c--) {
                    if (GridDetalle_IsColSelectable(c)) {
                        col_new = c;
                        break;
                    }
                }
            }
            if (col_new >= 0) {
                if (grid_detalle.Row > 0) {
                    grid_detalle.Select(grid_detalle.Row, col_new);
                } else {
                    grid_detalle.Col = col_new;
                }
            }
        }

        /// <summary>
        /// The employee column can always be selected if it is visible. Valor and observacion can
        /// be selected only when the current row (not the target row) has valido = 1, and every
        /// other column, including nombre, is skipped.
        /// </summary>
        bool GridDetalle_IsColSelectable(int col) {
            if (grid_detalle.Cols[col].Visible) {
                //***********************************
                //La columna código de empleado
                //***********************************
                if (grid_detalle.Cols[col].Name == "empleado") return true;
                //*************************************
                //Si la línea en la que se encuentra es válida
                //************************************
                if (grid_detalle.Row > 0 && grid_detalle.Row <= (grid_detalle.Rows.Count - 1)) {
                    if (Mycls.todec(grid_detalle[grid_detalle.Row, "valido"]) == 1) {
                        //***********************************
                        //La columna valor
                        //***********************************
                        if (grid_detalle.Cols[col].Name == "valor") return true;
                        //***********************************
                        //La columna observacion
                        //***********************************
                        if (grid_detalle.Cols[col].Name == "observacion") return true;
                    }
                }

            }
            return false;
        }


        /// <summary>
        /// Same rules as GridDetalle_IsColSelectable but without the row-range check. StartEdit
        /// uses it to decide whether a cell may enter edit mode.
        /// </summary>
        bool GridDetalle_IsColModifiable(int col) {
            if (grid_detalle.Cols[col].Visible) {
                //***********************************
                //La columna código de empleado
                //***********************************
                if (grid_detalle.Cols[col].Name == "empleado") return true;
                //*************************************
                //Si la línea en la que se encuentra es válida
                //************************************
                if (Mycls.todec(grid_detalle[grid_detalle.Row, "valido"]) == 1) {
                    //***********************************
                    //La columna valor
                    //***********************************
                    if (grid_detalle.Cols[col].Name == "valor") return true;
                    //***********************************
                    //La columna observacion
                    //***********************************
                    if (grid_detalle.Cols[col].Name == "observacion") return true;
                }
            }
            return false;
        }

        /// <summary>
        /// With row 0 the line is appended at the end. Any other value inserts at that index. In
        /// both cases the line is reset to blank and invalid, and the employee cell is selected.
        /// </summary>
        void GridDetalle_AgregarLinea(int row) {
            if (row == 0) {
                grid_detalle.AddItem("");
                GridDetalle_ResetLinea(grid_detalle.Rows.Count - 1);
                grid_detalle.Row = grid_detalle.Rows.Count - 1;
                grid_detalle.Select(grid_detalle.Rows.Count - 1, grid_detalle.Cols["empleado"].Index);
            } else {
                //************************************
                //Inserta en la línea indicada y deja una línea vacía
                //************************************
                grid_detalle.AddItem("" + sam3_core.vbTab + "" + sam3_core.vbTab + "0" + sam3_core.vbTab + "0", row);
                GridDetalle_ResetLinea(row);
                grid_detalle.Row = row;
                grid_detalle.Select(row, grid_detalle.Cols["empleado"].Index);
            }

        }

        /// <summary>
        /// A reset line has employee 0, empty texts, value 0 and valido 0, which marks it as
        /// removable and keeps it out of the saved payments. The empty catch ignores an
        /// out-of-range row.
        /// </summary>
        void GridDetalle_ResetLinea(int row) {
            try {
                grid_detalle[row, "empleado"] = 0;
                grid_detalle[row, "nombre"] = "";
                grid_detalle[row, "observacion"] = "";
                grid_detalle[row, "valor"] = 0;
                grid_detalle[row, "observacion"] = "";
                grid_detalle[row, "valido"] = 0;

            } catch {
            }
        }

        /// <summary>
        /// Adds up the valor cell of every data row into the header total. Invalid lines hold 0
        /// after a reset, so they add nothing. Example: lines of 100.50 and 49.50 give 150.00.
        /// </summary>
        void GridDetalle_Sumatoria() {
            //*******************************************************
            //Sumatoria de valores de grid a valor de la transacción
            //*******************************************************
            txt_valor.Value = 0;
            for (int r = 1; r <= grid_detalle.Rows.Count - 1; r++) {
                txt_valor.Value = Mycls.todec(txt_valor.Value) + Mycls.todec(grid_detalle[r, "valor"]);
            }
        }


        /// <summary>
        /// Asks for confirmation, tells the API the edit was cancelled when modifying, refreshes
        /// the list form if it is open, and closes. If the user answers no, the form stays open,
        /// because FormClosing already cancelled the close.
        /// </summary>
        private async void cmd_cancelar_Click(object sender, EventArgs e) {
            try {
                //***********************************
                //Cancelar el registro actual
                //***********************************
                if (clscom.msgyesno("Cancelar la transacción actual?", "")) {
                    if (m_estado == e_estado.e_estado_modificar) {
                        var args = "tipo=" + txt_tipotrans.Text + "&suc=" + txt_sucursal.Value + "&num=" + txt_numero.Value;
                        await clscom.Api_Get("srv_rol", "rol_trans_cruces_data_cancel", args, true);
                    }
                    // FormaGetObj returns null when no list form with that name is open, and then
                    // the refresh is skipped.
                    rol_trans_cruces x = (rol_trans_cruces)sam3_core.FormaGetObj("rol_trans_cruces");
                    if (x != null) {
                        x.GridLista_Cargar(true);
                    }

                    m_mustclose = true;
                    this.Close();
                }
            } catch (Exception ex) {
                clscom.msgerror_ex(ex, "", "");
            }
        }


        //********************************************************
        //Graba cambios a registro
        //********************************************************
        bool VerificarAlGrabar() {
            try {
                int _sucursal = Mycls.toint(txt_sucursal.Value);
                return true;
            } catch (Exception ex) {
                clscom.msgerror_ex(ex, "", "");
                return false;
            }
        }

        /// <summary>
        /// Builds the note header and its payment lines from the form, posts them, and on success
        /// refreshes the list form, reports any server remarks, offers printing for new notes, and
        /// closes.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e) {
            if (!clscom.msgyesno("Grabar Nota de cruce?", "")) return;
            if (!VerificarAlGrabar()) return;
            bool grabadocorrectamente = false;
            // Both buttons stay disabled while the post is awaited, so the note cannot be saved or
            // cancelled twice. They are enabled again only on failure.
            cmd_grabar.Enabled = false;
            cmd_cancelar.Enabled = false;
            try {
                grp_rol_notas argum = new grp_rol_notas();
                argum.rol_nota = new mod_rol_notas();
                argum.rol_pagos = new List<mod_rol_pagos>();




                loadcircle.Start();
                int _sucursal = Mycls.toint(txt_sucursal.Value);
                argum.rol_nota.rnot_sucursal = _sucursal;
                argum.rol_nota.rnot_tipo = txt_tipotrans.Text;
                argum.rol_nota.rnot_numero = Mycls.tolng(txt_numero.Value);
                // Fields that this form always sends as fixed values: no journal, no single
                // employee and no invoices.
                argum.rol_nota.rnot_diario = 0;
                argum.rol_nota.rnot_fecha = Mycls.todate(txt_fecha.Value);
                argum.rol_nota.rnot_hora = Mycls.totime_dat(txt_hora.Value);
                argum.rol_nota.rnot_tip_crdb = txt_tiponota.Text;
                argum.rol_nota.rnot_ctacontra = txt_cuenta.Text.Trim();
                argum.rol_nota.rnot_empleado = 0;
                argum.rol_nota.rnot_empl_nom = "";
                argum.rol_nota.rnot_concepto = txt_concepto.Text;
                argum.rol_nota.rnot_valor = Mycls.todec(txt_valor.Value);
                argum.rol_nota.rnot_facturas = 0;

                // The note is sent as one installment due on the note date, with period 0.
                argum.rol_nota.rnot_venc_inicio = Mycls.todate(txt_fecha.Value);
                argum.rol_nota.rnot_venc_cuotas = 1;
                argum.rol_nota.rnot_venc_unidad = "D";
                argum.rol_nota.rnot_venc_periodo = 0;
                argum.rol_nota.rnot_venc_vence = Mycls.todate(txt_fecha.Value);

                //*************************************
                //Crear buffer de pagos
                //*************************************
                for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++) {
                    if (Mycls.toint(grid_detalle[i, "valido"]) == 1) {
                        mod_rol_pagos row = new mod_rol_pagos();
                        row.rpag_tipo = txt_tipotrans.Text;
                        row.rpag_sucursal = Mycls.toint(txt_sucursal.Value);
                        row.rpag_numero = Mycls.tolng(txt_numero.Value);
                        row.rpag_linea = i;
                        row.rpag_empleado = Mycls.tolng(grid_detalle[i, "empleado"]);
                        row.rpag_usuario = sam3_core.m_usersession.usuario;

                        row.rpag_tippago = txt_tiponota.Text;
                        row.rpag_fecha = Mycls.todate(txt_fecha.Value);

                        row.rpag_valor = Mycls.todec(grid_detalle[i, "valor"]);
                        row.rpag_concepto = grid_detalle[i, "observacion"].ToString();
                        argum.rol_pagos.Add(row);
                    }
                }

                mod_fact_trans_fbresumen rint = new mod_fact_trans_fbresumen();

                //***********************************
                //Grabar nota de cruce en API
                //***********************************
                var lee = await clscom.Api_Post(argum, "srv_rol", "rol_trans_cruces_data_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true);
                if (lee.valido) {
                    //*********************************
                    //Interpreta resultado
                    //*********************************
                    rint = JsonConvert.DeserializeObject<mod_fact_trans_fbresumen>(lee.content);
                    grabadocorrectamente = true;
                }

                if (grabadocorrectamente) {
                    //****************************
                    //Actualizar los registros en grid lista
                    //****************************
                    rol_trans_cruces ofrm = (rol_trans_cruces)sam3_core.FormaGetObj("rol_trans_cruces");
                    if (ofrm != null) {
                        ofrm.GridLista_Cargar(true);
                    }

                    //*****************************
                    //Informar si hay observaciones
                    //*****************************
                    if (rint.fbres_observacion != "") {
                        clscom.msgexcl("Transacción registrada pero con observaciones\n\n" + rint.fbres_observacion, "");
                    }

                    //**********************************
                    //Imprimir
                    //********************************
                    if (m_estado == e_estado.e_estado_crear) {
                        if (clscom.msgyesno("Imprimir transacción?", "")) {

                            //**************************************************
                            //Armar parametros del reporte
                            //**************************************************
                            var how="tipo=" + rint.fbres_tipo +
                                "&suc=" + rint.fbres_sucursal.ToString() +
                                "&num=" + rint.fbres_numero.ToString()
                                ;
                            clscom.Report_Init("srv_rol", "rol_trans_cruces_print", how, "rol_notas", "rol_pagos");
                            clscom.Report_PrintExt2("", "", true, true);
                        }
                    }
                }

            } catch (Exception ex) {
                clscom.msgerror_ex(ex, "", "");
            }

            // The close on success must come after m_mustclose is set. On failure, the spinner
            // stops and both buttons come back so the user can retry.
            if (grabadocorrectamente) {
                m_mustclose = true;
                this.Close();
            } else {
                //*************************************
                //Actualizar los enabled
                //*************************************
                loadcircle.Stop();
                cmd_grabar.Enabled = true;
                cmd_cancelar.Enabled = true;
            }

            return;
        }





        /// <summary>
        /// Header fields hand their keys to the shared key handler.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void EventoSimple_TextChanged(object sender, EventArgs e) {

        }

        /// <summary>
        /// F5 opens the branch list built from dt_sucursales. A valid pick is checked again through
        /// BuscarSucursal, and focus then moves forward with a Tab.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift) {
                e.Handled = true;
                var qry = clscom.Lista_SucursalesDT(dt_sucursales);
                if (qry.encontrado == 1) {
                    txt_sucursal.Tag = qry.suc_numero;
                    txt_sucursal.Value = qry.suc_numero;
                    if (BuscarSucursal()) {
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                    }
                }
            } else {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Does nothing unless the value differs from the last accepted value in Tag. A positive
        /// value is looked up, and zero or a negative value puts back the Tag value.
        /// </summary>
        private void txt_sucursal_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value)) {
                if (Mycls.toint(txt_sucursal.Value) > 0) {
                    BuscarSucursal();
                } else {
                    txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                }
            }
        }

        /// <summary>
        /// Filters dt_sucursales with a DataTable expression, for example value 3 gives
        /// "suc_numero=3". A match stores the value in Tag and shows its description. No match, or
        /// an error such as an unloaded table, shows a message and puts back the previous Tag
        /// value.
        /// </summary>
        bool BuscarSucursal() {
            bool ret = false;
            try {
                DataRow[] founded = dt_sucursales.Select("suc_numero=" + txt_sucursal.Value);
                if (founded.Length > 0) {
                    txt_sucursal.Tag = Mycls.toint(txt_sucursal.Value);
                    txt_sucursal_desc.Text = founded[0]["suc_descripcion"].ToString();
                    ret = true;
                } else {
                    clscom.msgerror("Sucursal no válida", "");
                    txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                }
            } catch (Exception ex) {
                txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                clscom.msgerror_ex(ex, "", "");
            }

            return ret;
        }

        /// <summary>
        /// F5 picks a note type from the "DEB" list. The pick also replaces the contra account and
        /// its name, then Tab moves to the next field.
        /// </summary>
        private async void txt_tiponota_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                var res = clscom.Lista_RolTipoNotaDT(dt_tiponotas, "DEB");
                if (res.encontrado == 1) {
                    txt_tiponota.Tag = res.roltnot_abreviacion;
                    txt_tiponota.Text = res.roltnot_abreviacion;
                    txt_tiponota_desc.Text = res.roltnot_descripcion;
                    txt_cuenta.Tag = res.roltnot_cta.Trim();
                    txt_cuenta.Text = res.roltnot_cta.Trim();

                    var cta = await clscom.Search_Cuenta(txt_cuenta.Text, false, true);
                    txt_cuenta_desc.Text = cta.cta_nombre;

                    //*************************************
                    //Pasar al sgte campo
                    //*************************************
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            } else {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// A changed note type is searched in dt_tiponotas. A match updates the Tag, description
        /// and account, and no match shows an error and restores the previous text.
        /// </summary>
        private async void txt_tiponota_Validated(object sender, EventArgs e) {
            if (txt_tiponota.Tag.ToString() != txt_tiponota.Text) {
                var res = clscom.Search_RolTipoNotaDT(dt_tiponotas, "DEB", txt_tiponota.Text, false);
                if (res.encontrado == 1) {
                    txt_tiponota.Tag = res.roltnot_abreviacion;
                    txt_tiponota_desc.Text = res.roltnot_descripcion;
                    txt_cuenta.Tag = res.roltnot_cta.Trim();
                    txt_cuenta.Text = res.roltnot_cta.Trim();

                    var cta = await clscom.Search_Cuenta(txt_cuenta.Text, false, true);
                    txt_cuenta_desc.Text = cta.cta_nombre;
                } else {
                    clscom.msgerror("Tipo de nota no es válida.", "");
                    txt_tiponota.Text = txt_tiponota.Tag.ToString();
                }
            }
        }

        /// <summary>
        /// F5 opens the account list with the current text as its first argument. A pick updates
        /// the code, Tag and name, then tabs forward.
        /// </summary>
        private void txt_cuenta_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift) {
                e.SuppressKeyPress = true;
                e.Handled = true;
                var res = clscom.Lista_Cuentas(txt_cuenta.Text, "", true);
                if (res.encontrado == 1) {
                    txt_cuenta.Tag = res.cta_codigo;
                    txt_cuenta.Text = res.cta_codigo;
                    txt_cuenta_desc.Text = res.cta_nombre;
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            } else {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// A changed account code is replaced by the code and name the search returns, and the Tag
        /// is updated to match.
        /// </summary>
        private async void txt_cuenta_Validated(object sender, EventArgs e) {
            if (txt_cuenta.Tag.ToString() != txt_cuenta.Text) {
                var res = await clscom.Search_Cuenta(txt_cuenta.Text, false, true);
                txt_cuenta.Tag = res.cta_codigo;
                txt_cuenta.Text = res.cta_codigo;
                txt_cuenta_desc.Text = res.cta_nombre;
            }
        }

        /// <summary>
        /// A changed concept is copied into the observation of each valid line whose observation is
        /// blank or still equals the old concept, both compared after trimming and fixing to 80
        /// characters. Example: a line holding the old concept "ANTICIPO" becomes the new concept,
        /// and a line the user edited by hand is left unchanged.
        /// </summary>
        private void txt_concepto_Validated(object sender, EventArgs e) {
            //****************************************
            //Cambiar concepto también en el grid
            //****************************************
            if (txt_concepto.Tag.ToString() != txt_concepto.Text) {
                for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++) {
                    if (Mycls.toint(grid_detalle[i, "valido"]) == 1) {
                        if (grid_detalle[i, "observacion"].ToString().Trim() == Mycls.stringfix(txt_concepto.Tag.ToString().Trim(), 80) || grid_detalle[i, "observacion"].ToString().Trim() == "") {
                            grid_detalle[i, "observacion"] = Mycls.stringfix(txt_concepto.Text, 80);
                        }
                    }
                }
            }
            // Tag always takes the current text, so the next change is compared with this value.
            txt_concepto.Tag = txt_concepto.Text;
        }

        //********************************************************
        //Diseño de la ventana
        //********************************************************

        private System.ComponentModel.IContainer components;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label label_estado;
        internal C1.Win.C1Input.C1TextBox txt_tipotrans;
        internal C1.Win.C1Input.C1NumericEdit txt_numero;
        internal System.Windows.Forms.Label Label16;
        internal C1.Win.C1Input.C1TextBox txt_concepto;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label12;
        internal C1.Win.C1Input.C1NumericEdit txt_valor;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1Input.C1DateEdit txt_hora;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal C1.Win.C1Input.C1TextBox txt_tiponota_desc;
        internal C1.Win.C1Input.C1TextBox txt_tiponota;
        internal System.Windows.Forms.Label Label6;
        internal C1.Win.C1Input.C1TextBox txt_cuenta;
        internal System.Windows.Forms.Label label5;
        internal C1.Win.C1Input.C1TextBox txt_cuenta_desc;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;

        /// <summary>
        /// Releases the designer components container when disposing.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, their layout and the event wiring. The grid's columns come from a
        /// resource string, and Rows.Count = 1 leaves only the header row. KeyPreview lets the
        /// form's KeyDown handler see keys first.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rol_trans_cruces_data));
            this.loadcircle = new tormerix.sam_spinner();
            this.label_estado = new C1.Win.C1Input.C1Label();
            this.txt_tipotrans = new C1.Win.C1Input.C1TextBox();
            this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
            this.Label16 = new System.Windows.Forms.Label();
            this.txt_concepto = new C1.Win.C1Input.C1TextBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.txt_valor = new C1.Win.C1Input.C1NumericEdit();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.txt_hora = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_tiponota_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_tiponota = new C1.Win.C1Input.C1TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.txt_cuenta = new C1.Win.C1Input.C1TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_cuenta_desc = new C1.Win.C1Input.C1TextBox();
            this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.label_estado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tipotrans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tiponota_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tiponota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(790, 0);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(55, 52);
            this.loadcircle.TabIndex = 420;
            this.loadcircle.TabStop = false;
            // 
            // label_estado
            // 
            this.label_estado.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label_estado.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_estado.Location = new System.Drawing.Point(654, 23);
            this.label_estado.Margin = new System.Windows.Forms.Padding(2);
            this.label_estado.Name = "label_estado";
            this.label_estado.Size = new System.Drawing.Size(188, 19);
            this.label_estado.TabIndex = 429;
            this.label_estado.Tag = null;
            this.label_estado.Text = "* Nuevo comprobante *";
            this.label_estado.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label_estado.TextDetached = true;
            // 
            // txt_tipotrans
            // 
            this.txt_tipotrans.AcceptsEscape = false;
            this.txt_tipotrans.AutoSize = false;
            this.txt_tipotrans.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_tipotrans.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_tipotrans.DateTimeInput = false;
            this.txt_tipotrans.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_tipotrans.Enabled = false;
            this.txt_tipotrans.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_tipotrans.Location = new System.Drawing.Point(354, 7);
            this.txt_tipotrans.Margin = new System.Windows.Forms.Padding(2);
            this.txt_tipotrans.MaxLength = 240;
            this.txt_tipotrans.Name = "txt_tipotrans";
            this.txt_tipotrans.NumericInput = false;
            this.txt_tipotrans.ReadOnly = true;
            this.txt_tipotrans.Size = new System.Drawing.Size(32, 20);
            this.txt_tipotrans.TabIndex = 1;
            this.txt_tipotrans.TabStop = false;
            this.txt_tipotrans.Tag = null;
            this.txt_tipotrans.TextDetached = true;
            this.txt_tipotrans.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_tipotrans.WordWrap = false;
            // 
            // txt_numero
            // 
            this.txt_numero.AcceptsEscape = false;
            this.txt_numero.AutoSize = false;
            this.txt_numero.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.txt_numero.CustomFormat = "00";
            this.txt_numero.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_numero.DisplayFormat.CustomFormat = "0";
            this.txt_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_numero.EditFormat.CustomFormat = "00";
            this.txt_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_numero.Enabled = false;
            this.txt_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_numero.Location = new System.Drawing.Point(389, 7);
            this.txt_numero.Margin = new System.Windows.Forms.Padding(2);
            this.txt_numero.MaxLength = 3;
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.NullText = "0";
            this.txt_numero.ReadOnly = true;
            this.txt_numero.Size = new System.Drawing.Size(72, 20);
            this.txt_numero.TabIndex = 2;
            this.txt_numero.TabStop = false;
            this.txt_numero.Tag = null;
            this.txt_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_numero.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // Label16
            // 
            this.Label16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label16.Location = new System.Drawing.Point(291, 7);
            this.Label16.Margin = new System.Windows.Forms.Padding(2);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(59, 20);
            this.Label16.TabIndex = 418;
            this.Label16.Text = "Número:";
            this.Label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_concepto
            // 
            this.txt_concepto.AcceptsEscape = false;
            this.txt_concepto.AutoSize = false;
            this.txt_concepto.BackColor = System.Drawing.Color.White;
            this.txt_concepto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_concepto.DateTimeInput = false;
            this.txt_concepto.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_concepto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_concepto.Location = new System.Drawing.Point(93, 79);
            this.txt_concepto.Margin = new System.Windows.Forms.Padding(2);
            this.txt_concepto.MaxLength = 160;
            this.txt_concepto.Name = "txt_concepto";
            this.txt_concepto.NumericInput = false;
            this.txt_concepto.Size = new System.Drawing.Size(746, 20);
            this.txt_concepto.TabIndex = 8;
            this.txt_concepto.Tag = null;
            this.txt_concepto.TextDetached = true;
            this.txt_concepto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_concepto.WordWrap = false;
            this.txt_concepto.TextChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            this.txt_concepto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_concepto.Validated += new System.EventHandler(this.txt_concepto_Validated);
            // 
            // Label14
            // 
            this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new System.Drawing.Point(6, 79);
            this.Label14.Margin = new System.Windows.Forms.Padding(2);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(82, 20);
            this.Label14.TabIndex = 416;
            this.Label14.Text = "Concepto:";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label12
            // 
            this.Label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label12.Location = new System.Drawing.Point(627, 395);
            this.Label12.Margin = new System.Windows.Forms.Padding(2);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(82, 20);
            this.Label12.TabIndex = 414;
            this.Label12.Text = "Valor:";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_valor
            // 
            this.txt_valor.AcceptsEscape = false;
            this.txt_valor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_valor.AutoSize = false;
            this.txt_valor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_valor.CustomFormat = "0.00";
            this.txt_valor.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_valor.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_valor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_valor.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_valor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_valor.Enabled = false;
            this.txt_valor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_valor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_valor.Location = new System.Drawing.Point(714, 395);
            this.txt_valor.Margin = new System.Windows.Forms.Padding(2);
            this.txt_valor.Name = "txt_valor";
            this.txt_valor.NullText = "0";
            this.txt_valor.Size = new System.Drawing.Size(95, 20);
            this.txt_valor.TabIndex = 9;
            this.txt_valor.Tag = null;
            this.txt_valor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_valor.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_valor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_valor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_valor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(6, 31);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(82, 20);
            this.Label2.TabIndex = 411;
            this.Label2.Text = "Fecha:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(6, 7);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(82, 20);
            this.Label1.TabIndex = 410;
            this.Label1.Text = "Sucursal:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_hora
            // 
            this.txt_hora.AutoSize = false;
            this.txt_hora.BackColor = System.Drawing.Color.White;
            this.txt_hora.Calendar.DayNameLength = 1;
            this.txt_hora.CustomFormat = "HH:mm";
            this.txt_hora.DisplayFormat.CustomFormat = "HH:mm";
            this.txt_hora.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortTime;
            this.txt_hora.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_hora.EditFormat.CustomFormat = "HH:mm";
            this.txt_hora.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortTime;
            this.txt_hora.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_hora.ExitOnLastChar = true;
            this.txt_hora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_hora.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortTime;
            this.txt_hora.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_hora.Location = new System.Drawing.Point(193, 31);
            this.txt_hora.Margin = new System.Windows.Forms.Padding(2);
            this.txt_hora.MaskInfo.AutoTabWhenFilled = true;
            this.txt_hora.Name = "txt_hora";
            this.txt_hora.Size = new System.Drawing.Size(44, 20);
            this.txt_hora.TabIndex = 4;
            this.txt_hora.Tag = null;
            this.txt_hora.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_hora.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_hora.ValueChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            this.txt_hora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fecha
            // 
            this.txt_fecha.AutoSize = false;
            this.txt_fecha.BackColor = System.Drawing.Color.White;
            this.txt_fecha.Calendar.DayNameLength = 1;
            this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha.EditMask = "##/##/####";
            this.txt_fecha.ExitOnLastChar = true;
            this.txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha.Location = new System.Drawing.Point(93, 31);
            this.txt_fecha.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Size = new System.Drawing.Size(95, 20);
            this.txt_fecha.TabIndex = 3;
            this.txt_fecha.Tag = null;
            this.txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha.ValueChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            this.txt_fecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(545, 0);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(2);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(297, 23);
            this.C1Label13.TabIndex = 409;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Nómina: Cruce de cuenta :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "Ctrl+G";
            this.cmd_grabar.Location = new System.Drawing.Point(6, 389);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 10;
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(102, 389);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 11;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // txt_sucursal_desc
            // 
            this.txt_sucursal_desc.AcceptsEscape = false;
            this.txt_sucursal_desc.AutoSize = false;
            this.txt_sucursal_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_sucursal_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_sucursal_desc.DateTimeInput = false;
            this.txt_sucursal_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sucursal_desc.Enabled = false;
            this.txt_sucursal_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal_desc.Location = new System.Drawing.Point(136, 7);
            this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.ReadOnly = true;
            this.txt_sucursal_desc.Size = new System.Drawing.Size(145, 20);
            this.txt_sucursal_desc.TabIndex = 431;
            this.txt_sucursal_desc.TabStop = false;
            this.txt_sucursal_desc.Tag = null;
            this.txt_sucursal_desc.TextDetached = true;
            this.txt_sucursal_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal_desc.WordWrap = false;
            // 
            // txt_sucursal
            // 
            this.txt_sucursal.AcceptsEscape = false;
            this.txt_sucursal.AutoSize = false;
            this.txt_sucursal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_sucursal.CustomFormat = "0";
            this.txt_sucursal.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal.EditFormat.CustomFormat = "00";
            this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal.Enabled = false;
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(93, 7);
            this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new System.Drawing.Size(39, 20);
            this.txt_sucursal.TabIndex = 0;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sucursal_KeyDown);
            this.txt_sucursal.Validating += new System.ComponentModel.CancelEventHandler(this.txt_sucursal_Validating);
            // 
            // txt_tiponota_desc
            // 
            this.txt_tiponota_desc.AcceptsEscape = false;
            this.txt_tiponota_desc.AutoSize = false;
            this.txt_tiponota_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_tiponota_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_tiponota_desc.DateTimeInput = false;
            this.txt_tiponota_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_tiponota_desc.Enabled = false;
            this.txt_tiponota_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_tiponota_desc.Location = new System.Drawing.Point(132, 55);
            this.txt_tiponota_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_tiponota_desc.MaxLength = 240;
            this.txt_tiponota_desc.Name = "txt_tiponota_desc";
            this.txt_tiponota_desc.NumericInput = false;
            this.txt_tiponota_desc.ReadOnly = true;
            this.txt_tiponota_desc.Size = new System.Drawing.Size(149, 20);
            this.txt_tiponota_desc.TabIndex = 436;
            this.txt_tiponota_desc.TabStop = false;
            this.txt_tiponota_desc.Tag = null;
            this.txt_tiponota_desc.TextDetached = true;
            this.txt_tiponota_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_tiponota_desc.WordWrap = false;
            // 
            // txt_tiponota
            // 
            this.txt_tiponota.AcceptsEscape = false;
            this.txt_tiponota.AutoSize = false;
            this.txt_tiponota.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_tiponota.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_tiponota.DateTimeInput = false;
            this.txt_tiponota.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_tiponota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_tiponota.Location = new System.Drawing.Point(93, 55);
            this.txt_tiponota.Margin = new System.Windows.Forms.Padding(2);
            this.txt_tiponota.MaxLength = 3;
            this.txt_tiponota.Name = "txt_tiponota";
            this.txt_tiponota.NumericInput = false;
            this.txt_tiponota.Size = new System.Drawing.Size(36, 20);
            this.txt_tiponota.TabIndex = 5;
            this.txt_tiponota.Tag = null;
            this.txt_tiponota.TextDetached = true;
            this.txt_tiponota.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_tiponota.WordWrap = false;
            this.txt_tiponota.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_tiponota_KeyDown);
            this.txt_tiponota.Validated += new System.EventHandler(this.txt_tiponota_Validated);
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Location = new System.Drawing.Point(6, 55);
            this.Label6.Margin = new System.Windows.Forms.Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(82, 20);
            this.Label6.TabIndex = 435;
            this.Label6.Text = "Tipo nota:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cuenta
            // 
            this.txt_cuenta.AcceptsEscape = false;
            this.txt_cuenta.AutoSize = false;
            this.txt_cuenta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cuenta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cuenta.DateTimeInput = false;
            this.txt_cuenta.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cuenta.Enabled = false;
            this.txt_cuenta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cuenta.Location = new System.Drawing.Point(354, 55);
            this.txt_cuenta.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cuenta.MaxLength = 240;
            this.txt_cuenta.Name = "txt_cuenta";
            this.txt_cuenta.NumericInput = false;
            this.txt_cuenta.Size = new System.Drawing.Size(122, 20);
            this.txt_cuenta.TabIndex = 6;
            this.txt_cuenta.Tag = null;
            this.txt_cuenta.TextDetached = true;
            this.txt_cuenta.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cuenta.WordWrap = false;
            this.txt_cuenta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cuenta_KeyDown);
            this.txt_cuenta.Validated += new System.EventHandler(this.txt_cuenta_Validated);
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(291, 55);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 20);
            this.label5.TabIndex = 438;
            this.label5.Text = "Cuenta:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cuenta_desc
            // 
            this.txt_cuenta_desc.AcceptsEscape = false;
            this.txt_cuenta_desc.AutoSize = false;
            this.txt_cuenta_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cuenta_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cuenta_desc.DateTimeInput = false;
            this.txt_cuenta_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cuenta_desc.Enabled = false;
            this.txt_cuenta_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cuenta_desc.Location = new System.Drawing.Point(480, 55);
            this.txt_cuenta_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cuenta_desc.MaxLength = 120;
            this.txt_cuenta_desc.Name = "txt_cuenta_desc";
            this.txt_cuenta_desc.NumericInput = false;
            this.txt_cuenta_desc.Size = new System.Drawing.Size(259, 20);
            this.txt_cuenta_desc.TabIndex = 439;
            this.txt_cuenta_desc.Tag = null;
            this.txt_cuenta_desc.TextDetached = true;
            this.txt_cuenta_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cuenta_desc.WordWrap = false;
            // 
            // grid_detalle
            // 
            this.grid_detalle.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_detalle.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_detalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_detalle.AutoClipboard = true;
            this.grid_detalle.AutoGenerateColumns = false;
            this.grid_detalle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
            this.grid_detalle.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_detalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_detalle.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_detalle.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_detalle.Location = new System.Drawing.Point(6, 107);
            this.grid_detalle.Name = "grid_detalle";
            this.grid_detalle.Rows.Count = 1;
            this.grid_detalle.Rows.DefaultSize = 19;
            this.grid_detalle.Rows.MaxSize = 19;
            this.grid_detalle.Rows.MinSize = 19;
            this.grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_detalle.Size = new System.Drawing.Size(835, 277);
            this.grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
            this.grid_detalle.TabIndex = 9;
            this.grid_detalle.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_BeforeSelChange);
            this.grid_detalle.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_AfterSelChange);
            this.grid_detalle.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_StartEdit);
            this.grid_detalle.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_AfterEdit);
            this.grid_detalle.Click += new System.EventHandler(this.grid_detalle_Click);
            this.grid_detalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_detalle_KeyDown);
            this.grid_detalle.Leave += new System.EventHandler(this.grid_detalle_Leave);
            // 
            // rol_trans_cruces_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 426);
            this.Controls.Add(this.grid_detalle);
            this.Controls.Add(this.txt_cuenta_desc);
            this.Controls.Add(this.txt_cuenta);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_tiponota_desc);
            this.Controls.Add(this.txt_tiponota);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.label_estado);
            this.Controls.Add(this.txt_tipotrans);
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(this.Label16);
            this.Controls.Add(this.txt_concepto);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.txt_valor);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txt_hora);
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(this.C1Label13);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "rol_trans_cruces_data";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nómina: Creando Cruce de cuenta";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cxc_trans_cobros_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_trans_cobros_data_FormClosed);
            this.Load += new System.EventHandler(this.cxc_trans_cobros_data_Load);
            this.Shown += new System.EventHandler(this.cxc_trans_cobros_data_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxc_trans_cobros_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.label_estado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tipotrans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tiponota_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tiponota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
