/*
 * Lists bank egress transactions for one bank account, filtered by date range, number range or
 * cheque. On Shown, the form loads its configuration from the server: the permission string kept
 * in m_permiso and the current date that seeds the date range. It then calls Lista_Cargar, which
 * builds a query from every filter control, binds the returned table to the grid and has
 * AfterScroll color the visible rows by state. The toolbar buttons and their keyboard shortcuts
 * check m_permiso before opening create, modify or view forms, annulling through a dialog plus an
 * API post, or printing reports. Several input boxes keep their last validated value in Tag, so
 * Load must seed those Tags before any Validated handler runs.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using brilevia;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class ban_trans_egresos : Form
    {
        /// <summary>
        /// Shared helper used for every API call, message box, report and lookup in this form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();  //CLASE COMUN
        /// <summary>
        /// Stays empty until the init call in Shown succeeds; every permission check passes this
        /// value as it stands to PermisoLeerEspecifico.
        /// </summary>
        string m_permiso = "";


        public ban_trans_egresos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs before Shown: restores the saved position, restyles the grid and fills the range
        /// combo, none of which needs server data.
        /// </summary>
        private void cxc_trans_cobros_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            //
            this.txt_banco.BackColor = sam3_styles.ColorBackCaja1;
            // Seeds the last-validated bank code so that txt_banco_Validated can call
            // Tag.ToString() without a null Tag, and so any typed code counts as a change.
            this.txt_banco.Tag = "";

            //
            //INCIALIZAR POSICIONES 
            this.Left = (int)sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = (int)sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            //C1FLEXGRID - LISTA
            grid_lista.Rows.MaxSize = 21;
            // Overrides the designer's row size of 19 so that rows are 21 pixels high.
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = SelectionModeEnum.Row;
            grid_lista.HighLight = HighLightEnum.Always;
            grid_lista.FocusRect = FocusRectEnum.Heavy;
            // Transparent highlight and focus backgrounds let the state colors from AfterScroll
            // show through; the gray borders alone mark the selected row until
            // grid_lista_AfterRowColChange copies that row's colors in.
            grid_lista.Styles.Highlight.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = BorderStyleEnum.Flat;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = System.Drawing.Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = BorderStyleEnum.Flat;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = System.Drawing.Color.Gray;

            //Inicializar combo rango
            combo_rango.AddItem("Fecha;FECHA");
            combo_rango.AddItem("Número;NUMERO");
            combo_rango.AddItem("Cheque;CHEQUE");
            combo_rango.Splits[0].DisplayColumns[0].Width = 60;
            combo_rango.Splits[0].DisplayColumns[1].Visible = false;
            // The form starts in date-range mode.
            combo_rango.SelectedIndex = 0;


            // Seeds the last-validated number at 0, so txt_numero1_Validated treats any non-zero
            // entry as a change.
            this.txt_numero1.Tag = 0;

        }

        /// <summary>
        /// Loads the form's configuration asynchronously, then lists transactions whether or not
        /// the configuration call succeeded.
        /// </summary>
        private async void cxc_trans_cobros_Shown(object sender, EventArgs e)
        {
            //Ciclo de carga
            loadcircle.Start();
            label_registros.Text = "...";
            try
            {
                //Cargar datos necesarios para esta forma
                mod_apiresp res = await clscom.Api_Get("srv_ban", "ban_trans_egresos_init", "", true, e_servidor.local);
                if (res.valido)
                {
                    // The response is a JSON object whose "config" key holds an array; only its
                    // first element is read.
                    var jsonres = JsonConvert.DeserializeObject<JObject>(res.content);
                    //
                    this.m_permiso = jsonres["config"].First["PERMISO"].ToString();

                    //Fechas
                    txt_fecha2.Value = Mycls.todate(jsonres["config"].First["FECHAACTUAL"]);
                    // For a server date D the range starts as D-30 to D. The same D-30 goes into
                    // Tag so that txt_fecha1_Validated does not see the seeded value as a user
                    // change.
                    txt_fecha1.Value = Mycls.todate(jsonres["config"].First["FECHAACTUAL"]).AddDays(-30);
                    txt_fecha1.Tag = Mycls.todate(jsonres["config"].First["FECHAACTUAL"]).AddDays(-30);
                }
            }
            catch (Exception ex)
            {
                // The error is shown and execution continues, so the list still loads with
                // whatever filters are in place.
                clscom.msgerror_ex(ex, "", "");
            }

            //Apagar ciclo de carga
            loadcircle.Stop();
            label_registros.Text = "";
            // Lista_Cargar is async void and is not awaited, so the lines below run while the list
            // request is still pending.
            Lista_Cargar(false);

            //Adaptar pntalla a usuario
            if (sam3_core.m_usersession.usuario_administrador == 1)
            {
                // The audit button is shown only to administrators. The F10 shortcut in the form's
                // KeyDown handler checks this same visibility.
                cmd_auditoria.Visible = true;
            }

            //ENFOCAR
            grid_lista.Focus();
        }

        /// <summary>
        /// Saves the form position for the next time it opens.
        /// </summary>
        private void cxc_trans_cobros_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized form's Left and Top do not match its normal position, so saving is
            // skipped in that state.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused control does; each
        /// shortcut marks the key handled so the control does not also act on it.
        /// </summary>
        private void cxc_trans_cobros_KeyDown(object sender, KeyEventArgs e)
        {
            //Evento no activado cuando esta editando grilla
            if (grid_lista.Editor != null) return;

            //CERRAR FORMULARIO
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Escape from the grid first moves focus back to the filters; only a second
                // Escape, pressed outside the grid, closes the form.
                if (grid_lista.Focused)
                {
                    combo_rango.Focus();
                }
                else
                {
                    this.cmd_close.PerformClick();
                }
                return;
            }

            //LLAMAR NUEVO COMPROBANTE
            if ((e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.cmd_nuevo.PerformClick();
                return;
            }

            //LLAMAR ANULACIÓN DE COMPROBANTE
            if ((e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.cmd_anular.PerformClick();
                return;
            }


            //LLAMAR MODIFICACIÓN DE COMPROBANTE
            if ((e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift && cmd_modificar.Enabled))
            {
                // F6, Ctrl+P and Ctrl+E act only while their buttons are enabled, which mirrors a
                // mouse click on a disabled button doing nothing.
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.cmd_modificar.PerformClick();
                return;
            }

            //LLAMAR AUDITORIA ADMIN
            if ((e.KeyCode == Keys.F10 && !e.Control && !e.Shift & !e.Alt && this.cmd_auditoria.Visible == true))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_auditoria.PerformClick();
                return;
            }


            //ACTUALIZAR
            if ((e.KeyCode == Keys.F11 && !e.Control && !e.Shift && !e.Alt))
            {
                // F11 reloads the list without restoring the previous row, the same as clicking
                // Ver/Listar.
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.cmd_actualizar.PerformClick();
                return;
            }

            //IMPRIMIR
            if ((e.KeyCode == Keys.P && e.Control && !e.Alt && !e.Shift && this.cmd_imprimir.Enabled))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.cmd_imprimir.PerformClick();
                return;
            }

            //EMITIR
            if ((e.KeyCode == Keys.E && e.Control && !e.Alt && !e.Shift && cmd_emitir.Enabled))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.cmd_emitir.PerformClick();
                return;
            }


        }

        /// <summary>
        /// Shows only the filter inputs for the selected range code. txt_fecha1, txt_numero1 and
        /// txt_papeleta share one screen position, so exactly one of them may be visible at a time.
        /// </summary>
        private void combo_rango_RowChange(object sender, EventArgs e)
        {
            if (combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString() == "FECHA")
            {
                //visual
                this.txt_fecha1.Visible = true;
                this.txt_fecha2.Visible = true;
                this.label_rango.Visible = true;
                this.txt_numero1.Visible = false;
                this.txt_numero2.Visible = false;
                this.txt_papeleta.Visible = false;
                this.label_buscar.Visible = true;
                this.txt_buscar.Visible = true;
            }
            else if (combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString() == "NUMERO")
            {
                //visual
                this.txt_fecha1.Visible = false;
                this.txt_fecha2.Visible = false;
                // The "Al" label is shared by the date and number ranges; cheque mode has a single
                // input and hides it.
                this.label_rango.Visible = true;
                this.txt_numero1.Visible = true;
                this.txt_numero2.Visible = true;
                this.txt_papeleta.Visible = false;
                // The free-text search is shown only in date mode, although Lista_Cargar sends its
                // text in every mode.
                this.label_buscar.Visible = false;
                this.txt_buscar.Visible = false;
            }
            else if (combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString() == "CHEQUE")
            {
                //visual
                this.txt_fecha1.Visible = false;
                this.txt_fecha2.Visible = false;
                this.label_rango.Visible = false;
                this.txt_numero1.Visible = false;
                this.txt_numero2.Visible = false;
                this.txt_papeleta.Visible = true;
                this.label_buscar.Visible = false;
                this.txt_buscar.Visible = false;
            }
        }

        /// <summary>
        /// When the start number changes, the end number is set to match. For example, typing 150
        /// over a Tag of 0 gives the range 150 to 150, which the user can then widen.
        /// </summary>
        private void txt_numero1_Validated(object sender, EventArgs e)
        {
            if (Mycls.tolng(this.txt_numero1.Tag) != Mycls.tolng(this.txt_numero1.Value))
            {
                this.txt_numero2.Value = Mycls.tolng(this.txt_numero1.Value);
            }
            // The Tag is updated on every validation, so leaving the box again without an edit
            // does not overwrite a txt_numero2 the user has changed.
            this.txt_numero1.Tag = Mycls.tolng(this.txt_numero1.Value);
        }

        /// <summary>
        /// Keeps the date range ascending once the start date has been edited.
        /// </summary>
        private void txt_fecha1_Validated(object sender, EventArgs e)
        {
            // For example, with the range D-30 to D, setting the start to D+5 moves the end to D+5
            // as well; an end date already after the new start is left alone.
            if (Mycls.todate(this.txt_fecha1.Tag) != Mycls.todate(this.txt_fecha1.Value))
            {
                //Mantener las fechas en orden ascendente
                if (Mycls.todate(this.txt_fecha2.Value) < Mycls.todate(this.txt_fecha1.Value))
                {
                    //Mantener el valor menor en el primer txt que es fecha inicio
                    this.txt_fecha2.Value = Mycls.todate(this.txt_fecha1.Value);
                }
                this.txt_fecha1.Tag = Mycls.todate(this.txt_fecha1.Value);
            }
        }

        /// <summary>
        /// Reloads the grid from the server using every filter value; the server picks the relevant
        /// ones from the rango code. With recordarrow true it tries to put back the previous scroll
        /// position and selected row.
        /// </summary>
        public async void Lista_Cargar(bool recordarrow)
        {
            try
            {
                //Recordar fila seleccionada
                int lastrow = grid_lista.Row;
                // Captured before the reload because binding a new DataSource resets both values.
                int lasttoprow = grid_lista.TopRow;

                //pasar parámetros a una data
                var f1 = Mycls.todate(txt_fecha1.Value);
                var f2 = Mycls.todate(txt_fecha2.Value);
                var rango = combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();

                //Ciclo de carga
                loadcircle.Start();
                cmd_actualizar.Enabled = false;
                label_registros.Text = "...";

                //COnformar parametros
                var param = "banco=" + txt_banco.Text + "&rango=" + rango;
                // Dates are sent in yyyy-MM-dd form regardless of the display format dd/MM/yyyy.
                param += "&fecha1=" + f1.ToString("yyyy-MM-dd") + "&fecha2=" + f2.ToString("yyyy-MM-dd");
                param += "&num1=" + txt_numero1.Text.ToString() + "&num2=" + txt_numero2.Text.ToString();
                // Only the search text goes through Mycls.apiparamsendclean; the cheque text is
                // just trimmed, and the bank and number texts are sent as they stand.
                param += "&cheque=" + this.txt_papeleta.Text.Trim() + "&buscar=" + Mycls.apiparamsendclean(this.txt_buscar.Text);
                mod_apiresp res = await clscom.Api_Get("srv_ban", "ban_trans_egresos_lista", param, true, e_servidor.local);
                if (res.valido)
                {
                    // The response is a serialized DataSet: table ban_banco_head holds the rows
                    // and table config holds the row count in its first row.
                    var ds = JsonConvert.DeserializeObject<DataSet>(res.content);
                    grid_lista.DataSource = ds.Tables["ban_banco_head"];
                    label_registros.Text = ds.Tables["config"].Rows[0]["registros"].ToString();

                    //trata de recoradr la fila que tenía antes de haber cargado de nuevo
                    if (recordarrow)
                    {
                        // The old indexes are applied only if they still exist in the new data.
                        // For example, an old row 40 is ignored when only 30 data rows come back,
                        // and the grid keeps its default position.
                        if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
                        {
                            grid_lista.TopRow = lasttoprow;
                        }
                        if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
                        {
                            grid_lista.Row = lastrow;
                        }
                    }
                }
                // Colors the rows now on screen. This also runs when the request failed, in which
                // case the old rows are repainted.
                this.AfterScroll(0);
                if (grid_lista.Rows.Count > 1) grid_lista.Col = 0;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            // These steps run after both success and failure, so the refresh button is always
            // re-enabled.
            loadcircle.Stop();
            cmd_actualizar.Enabled = true;
            grid_lista.Focus();
        }

        /// <summary>
        /// Colors grid rows by transaction state. With row 0 it walks every row from TopRow to
        /// BottomRow; with any other value it styles only that row. Colors go into each row's own
        /// style, so a row keeps them after it scrolls away.
        /// </summary>
        private void AfterScroll(int row = 0)
        {
            // BottomRow is 0 when only the header row exists, which skips an empty list.
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                //Recorrer lista
                int bucle1 = row == 0 ? grid_lista.TopRow : row;
                while (bucle1 <= (row == 0 ? grid_lista.BottomRow : row))
                {
                    //Anulados
                    if ((int)Mycls.toint(grid_lista[bucle1, "banh_anulada"]) == 1)
                    {
                        grid_lista.Rows[bucle1].StyleNew.BackColor = Color.Pink;
                        grid_lista.Rows[bucle1].StyleNew.ForeColor = Color.Black;
                    }
                    //Pendientes
                    else if ((int)Mycls.toint(grid_lista[bucle1, "banh_enespera"]) == 1)
                    {
                        grid_lista.Rows[bucle1].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[bucle1].StyleNew.ForeColor = Color.FromArgb(80, 80, 80);
                    }
                    //Cerrados
                    else if (Mycls.todate(grid_lista[bucle1, "banh_fecha"]) <= Mycls.todate(grid_lista[bucle1, "bancta_ult_conciliacion"]))
                    {
                        grid_lista.Rows[bucle1].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[bucle1].StyleNew.ForeColor = Color.Black;
                    }
                    //Activos
                    else
                    {
                        grid_lista.Rows[bucle1].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[bucle1].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                    }

                    bucle1++;
                }
            }
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// F5 is handled here rather than in the form's KeyDown, so the view shortcut works only
        /// while the grid has focus.
        /// </summary>
        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
            //CONSULTAR COMPROBANTE
            if ((e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.cmd_consultar.PerformClick();
            }
        }

        private void grid_lista_AfterScroll(object sender, RangeEventArgs e)
        {
            // Newly exposed rows have no state color until they are painted here.
            AfterScroll();
        }

        private void grid_lista_AfterSort(object sender, SortColEventArgs e)
        {
            AfterScroll();
        }

        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            Lista_Cargar(false);
            grid_lista.Focus();
        }

        /// <summary>
        /// All filter inputs share one key handler, which passes the key to
        /// sam3_core.KeysProcessEvent.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Opens an empty ban_trans_egresos_data form for a new transaction, with the main form as
        /// MDI parent, after checking the create permission.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            //Permiso
            if (!sam3_core.PermisoLeerEspecifico(this.m_permiso, e_permiso.e_perm_crear, false))
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }

            //Solo abrir una creacion/modificación de comprobante
            if (sam3_core.FormaExiste("ban_trans_egresos_data") == false)
            {
                var frm = new ban_trans_egresos_data();
                // The form is put into create mode before Show, so it is in that mode when it
                // first appears.
                frm.Transacc_Crear();

                frm.MdiParent = sam3_core.m_mainform;
                frm.Show();
                frm.Focus();
                frm.WindowState = FormWindowState.Normal;
            }
            else
            {
                clscom.msgexcl("Ya existe un comprobante en creación/modificación", "");
                sam3_core.FormaEnfocarSiExiste("ban_trans_egresos_data", this.MdiParent);
            }
        }

        /// <summary>
        /// Opens the selected transaction for editing after checking the modify permission.
        /// Annulled rows are refused.
        /// </summary>
        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            //CONSULTAR ITEM SELECCIONADO
            if (!sam3_core.PermisoLeerEspecifico(this.m_permiso, e_permiso.e_perm_mod, false))
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }

            //CONSULTAR ITEM SELECCIONADO
            if (grid_lista.Row > 0)
            {
                try
                {
                    //No consultar registros anulados
                    if (Mycls.toint(grid_lista[grid_lista.Row, "banh_anulada"]) == 1)
                    {
                        clscom.msgerror("Comprobante anulado, no puede ser modificado", "");
                        return;
                    }

                    //Parametros a enviar
                    string tipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString();
                    // Type and number together identify the transaction on the server and are the
                    // same key used by the view, annul, print, emit and audit actions.
                    Int64 num = (Int64)Mycls.toint(grid_lista[grid_lista.Row, "banh_numero"]);

                    //Solo abrir una creacion/modificación de comprobante
                    if (sam3_core.FormaExiste("ban_trans_egresos_data") == false)
                    {
                        var frm = new ban_trans_egresos_data();
                        frm.MdiParent = this.MdiParent;
                        // Loads the transaction before Show, after MdiParent has been set.
                        frm.Transacc_Modificar(tipo, num);
                        frm.Show();
                        frm.Focus();
                    }
                    else
                    {
                        clscom.msgexcl("Ya existe un comprobante en creación/modificación", "");
                        sam3_core.FormaEnfocarSiExiste("ban_trans_egresos_data", sam3_core.m_mainform);
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }

            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Opens the selected transaction read-only after checking the view permission.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();

            //CONSULTAR ITEM SELECCIONADO
            if (!sam3_core.PermisoLeerEspecifico(this.m_permiso, e_permiso.e_perm_cons, false))
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }

            //CONSULTAR ITEM SELECCIONADO
            if (grid_lista.Row > 0)
            {
                try
                {
                    //Parametros a enviar
                    string tipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString();
                    Int64 num = (Int64)Mycls.toint(grid_lista[grid_lista.Row, "banh_numero"]);

                    // Reuses an already open viewer if there is one, so viewing another row
                    // reloads that same window instead of opening a second one.
                    ban_trans_egresos_ver frm = (ban_trans_egresos_ver)sam3_core.FormaGetObj("ban_trans_egresos_ver");
                    if (frm == null)
                    {
                        frm = new ban_trans_egresos_ver() { MdiParent = this.MdiParent };
                    }
                    frm.Transacc_Consultar(tipo, num);
                    frm.Show();
                    frm.Focus();
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }

            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Annuls the selected transaction after the user confirms in ban_trans_anulacion, then
        /// marks the row locally instead of reloading the list.
        /// </summary>
        private async void cmd_anular_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();

            //CONSULTAR ITEM SELECCIONADO
            if (!sam3_core.PermisoLeerEspecifico(this.m_permiso, e_permiso.e_perm_mant, false))
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }

            //CONSULTAR ITEM SELECCIONADO
            if (grid_lista.Row > 0)
            {
                try
                {
                    //Permitir que por configuracion se puendan anular comprobantes por asientos automáticos
                    Int32 permitir = 0;

                    //Parametros a enviar
                    int xrow = grid_lista.Row;
                    string tipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString();
                    Int64 num = Mycls.tolng(grid_lista[grid_lista.Row, "banh_numero"]);
                    DateTime fecha = Mycls.todate(grid_lista[grid_lista.Row, "banh_fecha"]);
                    decimal total = Mycls.todec(grid_lista[grid_lista.Row, "banh_valor"]);
                    string benef = grid_lista[grid_lista.Row, "banh_beneficiario"].ToString();

                    //Preguntar si esta seguro de elimarlo
                    if (permitir == 0)
                    {
                        //Preguntar si desea eliminar el registro
                        var anulform = new ban_trans_anulacion();
                        anulform.txt_trans_tipo.Text = tipo;
                        anulform.txt_trans_numero.Value = num;
                        anulform.txt_proveedor_nombre.Text = benef;
                        anulform.txt_fecha.Value = fecha;
                        anulform.txt_total.Value = total;
                        anulform.ShowDialog();

                        if (anulform.DialogResult == DialogResult.OK)
                        {
                            //Ciclo de carga
                            loadcircle.Start();
                            // The buttons are disabled while the request is pending so that no
                            // second annul, create or view can start; the lines after the catch
                            // re-enable them on every path.
                            cmd_anular.Enabled = false;
                            cmd_nuevo.Enabled = false;
                            cmd_consultar.Enabled = false;
                            bool procesado = false;

                            //Llamar eliminación en sercidor
                            string param = "tipo=" + tipo + "&num=" + num.ToString();
                            // The reason typed in the dialog is sent as the post body; type and
                            // number go in the query string.
                            var resultado = await clscom.Api_Post(anulform.txt_motivo.Text, "srv_ban", "ban_trans_egresos_data_anul", param, true, e_servidor.local);
                            if (resultado.valido)
                            {
                                procesado = true;
                            }

                            if (procesado)
                            {
                                //Recalcular antes de actulizar lista
                                grid_lista[xrow, "banh_anulada"] = (Int32)1;
                                grid_lista.Rows[xrow].StyleNew.BackColor = Color.Pink;
                                grid_lista.Rows[xrow].StyleNew.ForeColor = Color.Black;
                            }
                        }
                        anulform.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
            }
            else
            {
                sam3_styles.Beep();
            }

            //Apagar ciclo de carga
            loadcircle.Stop();
            cmd_anular.Enabled = true;
            cmd_nuevo.Enabled = true;
            cmd_consultar.Enabled = true;
            grid_lista.Focus();

        }

        /// <summary>
        /// Prints the selected transaction after checking the print permission, using a header
        /// table and a detail table from the report service.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            //CONSULTAR ITEM SELECCIONADO
            if (!sam3_core.PermisoLeerEspecifico(this.m_permiso, e_permiso.e_perm_print, false))
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }

            //CONSULTAR ITEM SELECCIONADO
            if (grid_lista.Row > 0)
            {
                try
                {
                    //Parametros a enviar
                    string tipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString();
                    Int64 num = (Int64)Mycls.toint(grid_lista[grid_lista.Row, "banh_numero"]);
                    string param = "tipo=" + tipo + "&num=" + num.ToString();

                    //Lamar al reporte
                    clscom.Report_Init("srv_ban", "ban_trans_egresos_print", param, "ban_banco_head", "ban_banco_det");
                    clscom.Report_PrintExt2();
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }

            }
            else
            {
                sam3_styles.Beep();
            }

            grid_lista.Focus();
        }

        /// <summary>
        /// Access depends only on the administrator flag, not on m_permiso.
        /// </summary>
        private void cmd_auditoria_Click(object sender, EventArgs e)
        {
            //Permiso
            if (sam3_core.m_usersession.usuario_administrador != 1)
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }

            //CONSULTAR ITEM SELECCIONADO
            if (grid_lista.Row > 0)
            {
                try
                {
                    //Parametros a enviar
                    string tipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString().Trim();
                    // The type is trimmed here before it is passed to AuditoriaVer.
                    Int64 num = (Int64)Mycls.toint(grid_lista[grid_lista.Row, "banh_numero"]);

                    //Solo ADJUNTAR REGISTRO                                        
                    clscom.AuditoriaVer("CA", "CHEQUE", 0, tipo, num);
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            // Closing triggers the FormClosed handler, which saves the form position.
            this.Close();
        }

        private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
        {
            // Cell editors made read-only still let the user select and copy text, but not change
            // cell values.
            if (grid_lista.Editor is TextBox)
            {
                (grid_lista.Editor as TextBox).ReadOnly = true;
            }
        }

        /// <summary>
        /// F5 opens the bank account picker. Any other key goes to
        /// sam3_core.KeysProcessEventSoloEnter.
        /// </summary>
        private void txt_banco_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                var res = clscom.Lista_BanCuentas();
                if (res.encontrado == 1)
                {
                    // Tag and Text are set to the same code, so the later Validated event sees no
                    // change and does not search the server again.
                    this.txt_banco.Tag = res.bancta_cuenta;
                    this.txt_banco.Text = res.bancta_cuenta;
                    this.txt_banco_desc.Text = res.bancta_descripcion;

                    // The TAB moves focus past the bank box once a code has been picked.
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Looks up the description only when the typed code differs from the last validated one.
        /// The description is replaced with whatever the search returns.
        /// </summary>
        private async void txt_banco_Validated(object sender, EventArgs e)
        {
            if (this.txt_banco.Tag.ToString() != this.txt_banco.Text)
            {
                //Buscar coincidencias de codigo registro ingresado
                var res = await clscom.Search_BanCuentas(this.txt_banco.Text, false);
                this.txt_banco_desc.Text = res.bancta_descripcion;
                this.txt_banco.Tag = this.txt_banco.Text;
            }
        }

        /// <summary>
        /// Prints the cheque form for the selected transaction. It uses the print permission and
        /// applies only to cheques.
        /// </summary>
        private void cmd_emitir_Click(object sender, EventArgs e)
        {
            //CONSULTAR ITEM SELECCIONADO
            if (!sam3_core.PermisoLeerEspecifico(this.m_permiso, e_permiso.e_perm_print, false))
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }

            //CONSULTAR ITEM SELECCIONADO
            if (grid_lista.Row > 0)
            {
                try
                {
                    //Solo cheques y con conformidad del usuario
                    if (grid_lista[grid_lista.Row, "banh_clasificacion"].ToString() == "CHE" && clscom.msgokcancel("Emitir cheque seleccionado?", ""))
                    {
                        //Parametros a enviar
                        string tipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString();
                        Int64 num = (Int64)Mycls.toint(grid_lista[grid_lista.Row, "banh_numero"]);
                        string param = "tipo=" + tipo + "&num=" + num.ToString();

                        //Lamar al reporte
                        clscom.Report_Init("srv_ban", "ban_trans_egresos_chdata", param, "");
                        // Each call maps a field name in the returned data to a name in the
                        // report; here every field keeps the same name.
                        clscom.Report_AddConfig("beneficiario", "beneficiario");
                        clscom.Report_AddConfig("valor", "valor");
                        clscom.Report_AddConfig("dinero1", "dinero1");
                        clscom.Report_AddConfig("dinero2", "dinero2");
                        clscom.Report_AddConfig("fecha", "fecha");
                        clscom.Report_PrintExt2("", "", false);
                    }

                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }

            }
            else
            {
                sam3_styles.Beep();
            }


            grid_lista.Focus();
        }

        /// <summary>
        /// Makes the selected row show its own state colors instead of the transparent focus style
        /// set in Load.
        /// </summary>
        private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
        {
            //Cambiar color de pie de grilla solo cuando cambie de fila
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    //Colores
                    if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow)
                    {
                        AfterScroll(e.NewRange.r1);
                    }
                    grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                }
            }
        }
    }
}
