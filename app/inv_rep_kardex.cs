/*
 * Collects filters for an inventory report and sends the request to the report service. The
 * filters are layout, line, article, warehouse, date range, cost flag and printer. When the form
 * is first shown it fills the layout list and makes one server call for the current date, the
 * warehouse list and the cost permission. Each code field resolves what is typed through a lookup
 * when the field is left, and F5 opens a pick list. Both paths keep a cached last value in step
 * with the field, so an unchanged field is not searched again. Printing builds a query string for
 * the chosen layout, starts the report, adds caption parameters and prints to the chosen printer.
 */
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using static sam3_api.sam3_core;

namespace sam3_api
{
    public class inv_rep_kardex : Form
    {
        /// <summary>
        /// Start date as of the last check in txt_fecha1_Validating. It is DateTime's default until
        /// Shown sets it, so if the init call fails, the first Validating of the start field also
        /// resets the end date.
        /// </summary>
        DateTime lastfecha1;
        private IContainer components;
        internal Label Label1;
        internal C1.Win.C1List.C1Combo combo_reporte;
        internal C1TextBox txt_articulo;
        internal Label Label9;
        /// <summary>
        /// Cost switch whose Checked state becomes impcosto=1 or 0 in the print request.
        /// </summary>
        internal tormerix.sam_switch switch_impcostos;
        internal Label Label8;
        internal Label Label7;
        internal tormerix.sam_spinner loadcircle;
        internal C1TextBox txt_descripcion;
        internal Label Label5;
        internal Label Label6;
        internal C1DateEdit txt_fecha2;
        internal C1DateEdit txt_fecha1;
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal Label Label4;
        internal Label Label3;
        private tormerix.sam_button cmd_imprimir;
        private tormerix.sam_button cmd_cerrar;
        internal C1TextBox txt_linea_desc;
        /// <summary>
        /// Line number entry. Its Tag holds the last resolved number, and Validating compares it
        /// with Value.
        /// </summary>
        internal C1NumericEdit txt_linea;
        internal C1TextBox txt_bodega_desc;
        /// <summary>
        /// Warehouse number entry, using the same Tag convention as txt_linea.
        /// </summary>
        internal C1NumericEdit txt_bodega;
        /// <summary>
        /// Article code last resolved. It starts empty, so leaving an empty article field triggers
        /// no search.
        /// </summary>
        private string last_articulo = "";
        /// <summary>
        /// Shared client for server calls, lookups and report building. Printing relies on calling
        /// Report_Init, then Report_Addparam, then Report_PrintExt2 on this same instance.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Warehouse list from the init call, passed to both the F5 picker and the Validating
        /// search. It stays empty if that call fails.
        /// </summary>
        List<mod_inv_bodegas> m_bodegas = new List<mod_inv_bodegas>();

        public inv_rep_kardex()
        {
            InitializeComponent();
        }

        private void inv_rep_kardexstock_Load(object sender, EventArgs e)
        {
            // The window position is per user and is saved again on close.
            Left = GetSettingUsrInt(Name, "left", Left);
            Top = GetSettingUsrInt(Name, "top", Top);

            loadcircle.Stop();

            // Seeding both Tags with 0 matches the designer default Value of 0, so the first
            // Validating pass does not search for line or warehouse 0.
            txt_linea.Tag = 0;
            txt_bodega.Tag = 0;
        }

        /// <summary>
        /// Saves under the same Name, "left" and "top" keys that Load reads back.
        /// </summary>
        private void inv_rep_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
        {
            SaveSettingUsrInt(Name, "left", Left);
            SaveSettingUsrInt(Name, "top", Top);
        }

        private void inv_rep_kardexstock_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Escape or F10 pressed without modifiers is handled here. Setting both flags
            // keeps the key from also reaching the focused control.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // While either combo list is open, Escape is swallowed without closing the form.
                // Because KeyPreview is on, the form sees the key before the control does.
                if(!combo_reporte.DroppedDown && !combo_impresora.DroppedDown)
                {
                    cmd_cerrar.PerformClick();
                }
                
            }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // F10 goes through PerformClick so it obeys the button's Enabled state.
                cmd_imprimir.PerformClick();
            }
        }

        private async void inv_rep_kardexstock_Shown(object sender, EventArgs e)
        {
            combo_reporte.ClearItems();
            combo_reporte.AddItem("RESUMEN");
            combo_reporte.AddItem("DETALLE");
            combo_reporte.AddItem("EXTENDIDO");
            combo_reporte.SelectedIndex = 0;

            // The report choices are filled before the server call, so a failed call still leaves
            // a usable form. In that case the dates, the warehouse list and the cost permission
            // are left unset.
            mod_apiresp r = await clscom.Api_Get("srv_inv", "inv_reps_general_init", "", true, e_servidor.local);
            if (r.valido)
            {
                // The response is expected to hold "inv_bodegas" and "config". Only the first
                // "config" element is read, for both the date and the permission code.
                JObject resultado = JsonConvert.DeserializeObject<JObject>(r.content);
                m_bodegas =
                    JsonConvert
                    .DeserializeObject<List<mod_inv_bodegas>>(resultado["inv_bodegas"].ToString());

                txt_fecha1.Value = Mycls.todate(resultado["config"].First["FECHAACTUAL"]);
                // Recording the server date here keeps the first Validating of an untouched start
                // field from moving the end date away from the same-day default.
                lastfecha1 = Mycls.todate(txt_fecha1.Value);

                // Until the start date is changed, the range covers a single day.
                txt_fecha2.Value = txt_fecha1.Value;

                // Costs can be shown only with the VER_MOSTRAR permission. Without it the switch
                // is forced off and locked, so impcosto is always sent as 0.
                if(
                    !PermisoLeerEspecifico(
                        resultado["config"].First["PERMISO_COSTOS"].ToString(),
                        e_permiso.e_perm_cons,
                        false
                        )
                    )
                {
                    switch_impcostos.Checked = false;
                    switch_impcostos.Enabled = false;
                }
                else
                {
                    switch_impcostos.Enabled = true;
                }
            }

            // Printers are loaded whether or not the init call succeeded, and focus then goes to
            // the first field.
            clscom.App_CargarImpresoras(combo_impresora);
            combo_reporte.Focus();
        }

        /// <summary>
        /// Escape also ends here, through cmd_cerrar.PerformClick in the form's KeyDown handler.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            // The button stays disabled and the spinner runs until printing returns, which blocks
            // a second request from a repeated F10 or click.
            cmd_imprimir.Enabled = false;
            loadcircle.Start();
            // All field values are read once, before any branch, so each layout sends the same
            // line, warehouse and dates.
            DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
            DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
            int id_bodega = Mycls.toint(txt_bodega.Value);
            int id_linea = Mycls.toint(txt_linea.Value);

            // combo_reporte has LimitToList set and holds only the three layouts added in Shown,
            // so one of the branches below fills pars and endpoint.
            string pars = "";
            string endpoint = "";
            // Each layout calls its own endpoint with its own parameters. Only DETALLE sends
            // isrep=1, and RESUMEN sends no article at all. Dates go out as yyyy-MM-dd whatever
            // the display format is.
            if(combo_reporte.Text == "DETALLE")
            {
                pars = "isrep=1" +
                    "&linea=" + id_linea.ToString() +
                    "&art=" + txt_articulo.Text +
                    "&bod=" + id_bodega.ToString() +
                    "&impcosto=" + (switch_impcostos.Checked ? "1" : "0");
                pars += "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                
                endpoint = "inv_cons_kardexdet_movs";
            }else if(combo_reporte.Text == "EXTENDIDO")
            {
                pars = "linea=" + id_linea.ToString() +
                    "&art=" + txt_articulo.Text +
                    "&bod=" + id_bodega.ToString() +
                    "&impcosto=" + (switch_impcostos.Checked ? "1" : "0");
                pars += "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                endpoint = "inv_reps_kardexext_movs";
            }else if(combo_reporte.Text == "RESUMEN")
            {
                pars = "linea=" + id_linea.ToString() +
                    "&bod=" + id_bodega.ToString() +
                    "&impcosto=" + (switch_impcostos.Checked ? "1" : "0");
                pars += "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                endpoint = "inv_reps_kardexres_movs";
            }

            // The two table names passed here come before any parameters, which are added only
            // after this call.
            clscom.Report_Init("srv_inv", endpoint,
                pars, "tmp_inv_kardex", "tmp_inv_kardexdet", "", "");
            // A line or warehouse of 0 means none was chosen, so its caption is added to the
            // report only when one was.
            if(id_bodega > 0){
                clscom.Report_Addparam("bodega", txt_bodega_desc.Text);
            }
            if (id_linea > 0)
            {
                clscom.Report_Addparam("linea", txt_linea_desc.Text);
            }
            // The period caption uses the display format, giving the start date, then "AL", then
            // the end date, with both dates as dd/MM/yyyy.
            clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));
            // The printer passed to the report is the first column of the selected printer row.
            clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);
            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }

        /// <summary>
        /// Shared key handler for the report and printer combos, the description box and both date
        /// fields.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// The cost switch uses the Enter-only key processor, as the line and article fields do for
        /// keys other than F5.
        /// </summary>
        private void switch_impcostos_KeyDown(object sender, KeyEventArgs e)
        {
            KeysProcessEventSoloEnter(e);
        }

        private void txt_fecha1_Validating(object sender, CancelEventArgs e)
        {
            // The end date is reset only when the start date actually changed since the last
            // check. An end date the user typed by hand survives later visits to the start field
            // that leave it unchanged.
            if (lastfecha1 != Mycls.todate(txt_fecha1.Value))
            {
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
                lastfecha1 = Mycls.todate(txt_fecha1.Value);
            }
        }

        /// <summary>
        /// F5 opens the line list. Any other key goes to the Enter-only processor.
        /// </summary>
        private void txt_linea_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                var x = clscom.Lista_Lineas();
                // A result counts as a pick only when encontrado is 1. Otherwise the field keeps
                // what was there.
                if (x.encontrado == 1)
                {
                    // Tag is set before Value so the Validating that follows the TAB sees matching
                    // numbers and skips a second lookup.
                    txt_linea.Tag = x.linea_num;
                    txt_linea.Value = x.linea_num;
                    txt_linea_desc.Text = x.linea_nombre;
                    // Once a pick is made, TAB moves focus on as if the user had confirmed the
                    // field.
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// As an async void handler it returns at the await. Validation is therefore finished and
        /// focus has moved on before Search_Linea returns, and the three fields are updated when it
        /// does.
        /// </summary>
        private async void txt_linea_Validating(object sender, CancelEventArgs e)
        {
            // Tag holds the last line number that was resolved. A lookup runs only when the typed
            // value differs from it, so tabbing through an unchanged field makes no server call.
            if (Mycls.toint(txt_linea.Tag) != Mycls.toint(txt_linea.Value))
            {
                mod_inv_lineas_mini x = await clscom.Search_Linea(txt_linea.Value, false);
                // Whatever Search_Linea returns replaces the typed number, Tag and description
                // together, so the three never disagree.
                txt_linea.Tag = x.linea_num;
                txt_linea.Value = x.linea_num;
                txt_linea_desc.Text = x.linea_nombre;
            }

        }

        /// <summary>
        /// Unlike the line field, keys other than F5 here go to KeysProcessEvent with the sender,
        /// as the simple fields do.
        /// </summary>
        private void txt_bodega_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                var x = clscom.Lista_BodegasCLS(m_bodegas, 0);
                if (x.encontrado == 1)
                {
                    // Same order as the line picker: Tag first, so Validating does not search the
                    // warehouse list again.
                    txt_bodega.Tag = x.bod_numero;
                    txt_bodega.Value = x.bod_numero;
                    txt_bodega_desc.Text = x.bod_nombre;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                KeysProcessEvent(sender, e, true);
            }
        }

        /// <summary>
        /// There is no await here. The search runs over m_bodegas, and the fields are updated
        /// before focus leaves.
        /// </summary>
        private void txt_bodega_Validating(object sender, CancelEventArgs e)
        {
            if (Mycls.toint(txt_bodega.Tag) != Mycls.toint(txt_bodega.Value))
            {
                mod_inv_bodegas x = clscom.Search_BodegasCLS(m_bodegas, txt_bodega.Value, false, 0);
                txt_bodega.Tag = x.bod_numero;
                txt_bodega.Value = x.bod_numero;
                txt_bodega_desc.Text = x.bod_nombre;
            }
        }

        /// <summary>
        /// F5 opens the stock article list with arguments 0 and an empty string.
        /// </summary>
        private void txt_articulo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                var x = clscom.Lista_ArticulosStock(0, "");
                if (x.encontrado == 1)
                {
                    txt_articulo.Text = x.art_codigo;
                    txt_descripcion.Text = x.art_descripcion;
                    // Recording the picked code lets the Validating that follows the TAB skip a
                    // second search.
                    last_articulo = txt_articulo.Text;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// This is also async void, so the article lookup finishes after focus has already moved
        /// on.
        /// </summary>
        private async void txt_articulo_Validating(object sender, CancelEventArgs e)
        {
            // last_articulo plays the role Tag plays for line and warehouse. An unknown code is
            // blanked, and the description comes from the search result either way.
            if (last_articulo != txt_articulo.Text)
            {
                mod_inv_articulos_mini x = await clscom.Search_Articulo(txt_articulo.Text, 0, false );
                if (x.encontrado != 1)
                {
                    txt_articulo.Text = "";
                }
                txt_descripcion.Text = x.art_descripcion;
            }
            // Updated after the search so a blanked code is not searched again on the next exit.
            last_articulo = txt_articulo.Text;
        }

        /// <summary>
        /// Runs when the selected layout changes. Only DETALLE and EXTENDIDO send an article, so
        /// only those two enable its fields.
        /// </summary>
        private void combo_reporte_RowChange(object sender, EventArgs e)
        {
            if(combo_reporte.Text == "DETALLE" || combo_reporte.Text == "EXTENDIDO")
            {
                txt_articulo.Enabled = true;
                txt_descripcion.Enabled = true;
            }else if (combo_reporte.Text == "RESUMEN")
            {
                // Switching to RESUMEN clears and locks the article fields, along with
                // last_articulo, so a later switch back to a detailed layout starts with no
                // article.
                txt_articulo.Text = "";
                last_articulo = "";
                txt_descripcion.Text = "";
                txt_articulo.Enabled = false;
                txt_descripcion.Enabled = false;
            }
        }

        /// <summary>
        /// Disposes the designer's component container, when one exists, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires the controls. KeyPreview is on, so the form's KeyDown handler sees
        /// Escape and F10 first. Both layout and printer combos limit input to their lists. The
        /// line display format shows zero as blank, while both number fields show NullText "0" when
        /// empty. The date fields use a dd/MM/yyyy display and tab out automatically once the mask
        /// is filled. The article code is limited to 17 characters.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_rep_kardex));
            this.Label1 = new System.Windows.Forms.Label();
            this.combo_reporte = new C1.Win.C1List.C1Combo();
            this.txt_articulo = new C1.Win.C1Input.C1TextBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.switch_impcostos = new tormerix.sam_switch();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.txt_descripcion = new C1.Win.C1Input.C1TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.combo_impresora = new C1.Win.C1List.C1Combo();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.cmd_imprimir = new tormerix.sam_button();
            this.cmd_cerrar = new tormerix.sam_button();
            this.txt_linea_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_linea = new C1.Win.C1Input.C1NumericEdit();
            this.txt_bodega_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_bodega = new C1.Win.C1Input.C1NumericEdit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_reporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bodega_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bodega)).BeginInit();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(17, 13);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(84, 20);
            this.Label1.TabIndex = 364;
            this.Label1.Text = "Tipo reporte:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_reporte
            // 
            this.combo_reporte.AllowColMove = false;
            this.combo_reporte.AllowSort = false;
            this.combo_reporte.AutoCompletion = true;
            this.combo_reporte.AutoSize = false;
            this.combo_reporte.Caption = "";
            this.combo_reporte.CaptionHeight = 17;
            this.combo_reporte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_reporte.ColumnCaptionHeight = 17;
            this.combo_reporte.ColumnFooterHeight = 17;
            this.combo_reporte.ColumnHeaders = false;
            this.combo_reporte.ContentHeight = 14;
            this.combo_reporte.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_reporte.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_reporte.EditorBackColor = System.Drawing.Color.White;
            this.combo_reporte.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
            this.combo_reporte.ExtendRightColumn = true;
            this.combo_reporte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_reporte.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_reporte.Images"))));
            this.combo_reporte.KeepForeColor = true;
            this.combo_reporte.LimitToList = true;
            this.combo_reporte.Location = new System.Drawing.Point(105, 13);
            this.combo_reporte.MatchEntryTimeout = ((long)(2000));
            this.combo_reporte.MaxDropDownItems = ((short)(10));
            this.combo_reporte.MaxLength = 32767;
            this.combo_reporte.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_reporte.Name = "combo_reporte";
            this.combo_reporte.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_reporte.Size = new System.Drawing.Size(144, 20);
            this.combo_reporte.SuperBack = true;
            this.combo_reporte.TabIndex = 0;
            this.combo_reporte.RowChange += new System.EventHandler(this.combo_reporte_RowChange);
            this.combo_reporte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_reporte.PropBag = resources.GetString("combo_reporte.PropBag");
            // 
            // txt_articulo
            // 
            this.txt_articulo.AcceptsEscape = false;
            this.txt_articulo.AutoSize = false;
            this.txt_articulo.BackColor = System.Drawing.Color.White;
            this.txt_articulo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_articulo.DateTimeInput = false;
            this.txt_articulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_articulo.Location = new System.Drawing.Point(105, 60);
            this.txt_articulo.Margin = new System.Windows.Forms.Padding(1);
            this.txt_articulo.MaxLength = 17;
            this.txt_articulo.Name = "txt_articulo";
            this.txt_articulo.NumericInput = false;
            this.txt_articulo.Size = new System.Drawing.Size(128, 20);
            this.txt_articulo.TabIndex = 2;
            this.txt_articulo.Tag = null;
            this.txt_articulo.TextDetached = true;
            this.txt_articulo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_articulo.WordWrap = false;
            this.txt_articulo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_articulo_KeyDown);
            this.txt_articulo.Validating += new System.ComponentModel.CancelEventHandler(this.txt_articulo_Validating);
            // 
            // Label9
            // 
            this.Label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label9.Location = new System.Drawing.Point(17, 131);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(84, 20);
            this.Label9.TabIndex = 363;
            this.Label9.Text = "Imprimir costo:";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // switch_impcostos
            // 
            this.switch_impcostos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_impcostos.Location = new System.Drawing.Point(105, 131);
            this.switch_impcostos.Name = "switch_impcostos";
            this.switch_impcostos.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_impcostos.TextOff = "NO";
            this.switch_impcostos.OffTextColor = System.Drawing.Color.Gray;
            this.switch_impcostos.OnBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.switch_impcostos.TextOn = "SI";
            this.switch_impcostos.OnTextColor = System.Drawing.Color.Black;
            this.switch_impcostos.Size = new System.Drawing.Size(52, 20);
            this.switch_impcostos.TabIndex = 7;
            this.switch_impcostos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.switch_impcostos_KeyDown);
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(17, 83);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(84, 20);
            this.Label8.TabIndex = 362;
            this.Label8.Text = "Bodega:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(17, 37);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(84, 20);
            this.Label7.TabIndex = 361;
            this.Label7.Text = "Línea:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(424, 2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(72, 64);
            this.loadcircle.TabIndex = 360;
            this.loadcircle.TabStop = false;
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.AcceptsEscape = false;
            this.txt_descripcion.AutoSize = false;
            this.txt_descripcion.BackColor = System.Drawing.Color.White;
            this.txt_descripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion.DateTimeInput = false;
            this.txt_descripcion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_descripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descripcion.Location = new System.Drawing.Point(237, 60);
            this.txt_descripcion.Margin = new System.Windows.Forms.Padding(1);
            this.txt_descripcion.MaxLength = 240;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.NumericInput = false;
            this.txt_descripcion.ReadOnly = true;
            this.txt_descripcion.Size = new System.Drawing.Size(253, 20);
            this.txt_descripcion.TabIndex = 3;
            this.txt_descripcion.TabStop = false;
            this.txt_descripcion.Tag = null;
            this.txt_descripcion.TextDetached = true;
            this.txt_descripcion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descripcion.WordWrap = false;
            this.txt_descripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(209, 107);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(40, 20);
            this.Label5.TabIndex = 359;
            this.Label5.Text = "Hasta:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Location = new System.Drawing.Point(17, 107);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(84, 20);
            this.Label6.TabIndex = 358;
            this.Label6.Text = "Fecha desde:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = System.Drawing.Color.White;
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(254, 107);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 6;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fecha1
            // 
            this.txt_fecha1.AutoSize = false;
            this.txt_fecha1.BackColor = System.Drawing.Color.White;
            this.txt_fecha1.Calendar.DayNameLength = 1;
            this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(105, 107);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 5;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_fecha1.Validating += new System.ComponentModel.CancelEventHandler(this.txt_fecha1_Validating);
            // 
            // combo_impresora
            // 
            this.combo_impresora.AllowColMove = false;
            this.combo_impresora.AutoCompletion = true;
            this.combo_impresora.AutoDropDown = true;
            this.combo_impresora.AutoSize = false;
            this.combo_impresora.Caption = "";
            this.combo_impresora.CaptionHeight = 17;
            this.combo_impresora.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_impresora.ColumnCaptionHeight = 17;
            this.combo_impresora.ColumnFooterHeight = 17;
            this.combo_impresora.ColumnHeaders = false;
            this.combo_impresora.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_impresora.ContentHeight = 14;
            this.combo_impresora.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_impresora.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_impresora.EditorBackColor = System.Drawing.Color.White;
            this.combo_impresora.ExtendRightColumn = true;
            this.combo_impresora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_impresora.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_impresora.Images"))));
            this.combo_impresora.LimitToList = true;
            this.combo_impresora.Location = new System.Drawing.Point(105, 166);
            this.combo_impresora.MatchEntryTimeout = ((long)(2000));
            this.combo_impresora.MaxDropDownItems = ((short)(10));
            this.combo_impresora.MaxLength = 32767;
            this.combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_impresora.Name = "combo_impresora";
            this.combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_impresora.Size = new System.Drawing.Size(297, 20);
            this.combo_impresora.SuperBack = true;
            this.combo_impresora.TabIndex = 8;
            this.combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(17, 166);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(84, 20);
            this.Label4.TabIndex = 357;
            this.Label4.Text = "Impresora:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(17, 60);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(84, 20);
            this.Label3.TabIndex = 356;
            this.Label3.Text = "Artículo:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_imprimir.FlatAppearance.BorderSize = 0;
            this.cmd_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_imprimir.Image = null;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Location = new System.Drawing.Point(101, 210);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.ShortCut = "F10";
            this.cmd_imprimir.Size = new System.Drawing.Size(94, 32);
            this.cmd_imprimir.TabIndex = 10;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cerrar.FlatAppearance.BorderSize = 0;
            this.cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cerrar.Image = null;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cerrar.Location = new System.Drawing.Point(296, 208);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Size = new System.Drawing.Size(90, 32);
            this.cmd_cerrar.TabIndex = 11;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // txt_linea_desc
            // 
            this.txt_linea_desc.AcceptsEscape = false;
            this.txt_linea_desc.AutoSize = false;
            this.txt_linea_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_linea_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_linea_desc.DateTimeInput = false;
            this.txt_linea_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_linea_desc.Enabled = false;
            this.txt_linea_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_linea_desc.Location = new System.Drawing.Point(165, 37);
            this.txt_linea_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_linea_desc.MaxLength = 240;
            this.txt_linea_desc.Name = "txt_linea_desc";
            this.txt_linea_desc.NumericInput = false;
            this.txt_linea_desc.Size = new System.Drawing.Size(238, 20);
            this.txt_linea_desc.TabIndex = 366;
            this.txt_linea_desc.Tag = null;
            this.txt_linea_desc.TextDetached = true;
            this.txt_linea_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_linea_desc.WordWrap = false;
            // 
            // txt_linea
            // 
            this.txt_linea.AcceptsEscape = false;
            this.txt_linea.AutoSize = false;
            this.txt_linea.BackColor = System.Drawing.Color.White;
            this.txt_linea.CustomFormat = "0";
            this.txt_linea.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_linea.DisplayFormat.CustomFormat = "0;-0; ";
            this.txt_linea.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_linea.EditFormat.CustomFormat = "#########";
            this.txt_linea.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_linea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_linea.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_linea.Location = new System.Drawing.Point(106, 37);
            this.txt_linea.Margin = new System.Windows.Forms.Padding(2);
            this.txt_linea.MaxLength = 9;
            this.txt_linea.Name = "txt_linea";
            this.txt_linea.NullText = "0";
            this.txt_linea.Size = new System.Drawing.Size(55, 20);
            this.txt_linea.TabIndex = 1;
            this.txt_linea.Tag = null;
            this.txt_linea.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_linea.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_linea.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_linea.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_linea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_linea_KeyDown);
            this.txt_linea.Validating += new System.ComponentModel.CancelEventHandler(this.txt_linea_Validating);
            // 
            // txt_bodega_desc
            // 
            this.txt_bodega_desc.AcceptsEscape = false;
            this.txt_bodega_desc.AutoSize = false;
            this.txt_bodega_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_bodega_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_bodega_desc.DateTimeInput = false;
            this.txt_bodega_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_bodega_desc.Enabled = false;
            this.txt_bodega_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_bodega_desc.Location = new System.Drawing.Point(154, 83);
            this.txt_bodega_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_bodega_desc.MaxLength = 240;
            this.txt_bodega_desc.Name = "txt_bodega_desc";
            this.txt_bodega_desc.NumericInput = false;
            this.txt_bodega_desc.ReadOnly = true;
            this.txt_bodega_desc.Size = new System.Drawing.Size(226, 20);
            this.txt_bodega_desc.TabIndex = 369;
            this.txt_bodega_desc.TabStop = false;
            this.txt_bodega_desc.Tag = null;
            this.txt_bodega_desc.TextDetached = true;
            this.txt_bodega_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_bodega_desc.WordWrap = false;
            // 
            // txt_bodega
            // 
            this.txt_bodega.AcceptsEscape = false;
            this.txt_bodega.AutoSize = false;
            this.txt_bodega.BackColor = System.Drawing.Color.White;
            this.txt_bodega.CustomFormat = "0";
            this.txt_bodega.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_bodega.DisplayFormat.CustomFormat = "0";
            this.txt_bodega.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_bodega.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_bodega.EditFormat.CustomFormat = "#########";
            this.txt_bodega.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_bodega.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_bodega.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_bodega.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_bodega.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_bodega.Location = new System.Drawing.Point(105, 83);
            this.txt_bodega.Margin = new System.Windows.Forms.Padding(2);
            this.txt_bodega.MaxLength = 9;
            this.txt_bodega.Name = "txt_bodega";
            this.txt_bodega.NullText = "0";
            this.txt_bodega.Size = new System.Drawing.Size(46, 20);
            this.txt_bodega.TabIndex = 3;
            this.txt_bodega.Tag = null;
            this.txt_bodega.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_bodega.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_bodega.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_bodega.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_bodega.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_bodega_KeyDown);
            this.txt_bodega.Validating += new System.ComponentModel.CancelEventHandler(this.txt_bodega_Validating);
            // 
            // inv_rep_kardex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 251);
            this.Controls.Add(this.txt_bodega_desc);
            this.Controls.Add(this.txt_bodega);
            this.Controls.Add(this.txt_linea_desc);
            this.Controls.Add(this.txt_linea);
            this.Controls.Add(this.cmd_imprimir);
            this.Controls.Add(this.cmd_cerrar);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.combo_reporte);
            this.Controls.Add(this.txt_articulo);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.switch_impcostos);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_descripcion);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.combo_impresora);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "inv_rep_kardex";
            this.Text = "Stock: Kardex de mercaderia";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_rep_kardexstock_FormClosed);
            this.Load += new System.EventHandler(this.inv_rep_kardexstock_Load);
            this.Shown += new System.EventHandler(this.inv_rep_kardexstock_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_rep_kardexstock_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.combo_reporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bodega_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bodega)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
