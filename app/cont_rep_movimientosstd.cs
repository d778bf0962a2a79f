/*
 * A Windows Forms dialog that collects an account range, a branch and a date range, asks the
 * "srv_cont" service for the "cont_rep_movistandarctas" report, then saves the returned workbook
 * and opens it. On Shown it fills the branch combo from "cont_cons_init" and sets the dates to the
 * previous month. The account fields look up their descriptions while the user moves through them,
 * and the last_* fields remember what was already handled so unchanged values are not processed
 * again. Window position is read on Load and written on FormClosed, both under the form's Name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using C1.Win.C1Input;
using C1.Win.C1List;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace sam3_api
{
    public class cont_rep_movimientosstd : Form
    {
        public cont_rep_movimientosstd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The API calls, branch loading, account lookups and error messages below all go through
        /// this one instance.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        private System.ComponentModel.IContainer components;
        internal C1.Win.C1List.C1Combo combo_sucursal;
        internal C1.Win.C1Input.C1TextBox txt_descripcion2;
        internal C1.Win.C1Input.C1TextBox txt_cuenta2;
        internal C1.Win.C1Input.C1TextBox txt_descripcion1;
        internal C1.Win.C1Input.C1TextBox txt_cuenta1;
        internal tormerix.sam_spinner loadcircle;
        internal Label Label5;
        internal Label Label6;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal Label Label3;
        internal Label Label2;
        internal Label Label1;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_exportar;

        /// <summary>
        /// These hold the account codes that the Validating handlers last handled. They start
        /// empty, so the first non-empty code typed is always looked up.
        /// </summary>
        private string last_cuenta1 = "";
        private string last_cuenta2 = "";
        /// <summary>
        /// Any real date differs from MinValue, but Shown replaces this value with the default
        /// start date before the user can edit the field.
        /// </summary>
        private DateTime last_fecha1 = DateTime.MinValue;

        /// <summary>
        /// The current Left and Top are passed as the third argument, so they act as the fallback
        /// when nothing has been stored yet.
        /// </summary>
        private void cont_rep_movimientos_Load(object sender, EventArgs e)
        {
            // Ventana en coordenadas guardadas
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            // The spinner stays stopped until Shown starts it for the first server request.
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            // Inicializar
            loadcircle.Stop();
        }

        /// <summary>
        /// The key is the form's Name, the same key Load reads, so the window reopens where it was
        /// closed.
        /// </summary>
        private void cont_rep_movimientos_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Guarda las coordenadas aun cuando el usuario cierra presionando la X
            sam3_core.SaveSettingUsrInt(Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(Name, "top", this.Top);
        }

        private void cont_rep_movimientos_KeyDown(object sender, KeyEventArgs e)
        {
            // The form has KeyPreview on, so these shortcuts fire from any focused control.
            if (e.KeyCode == Keys.Escape && !e.Alt & !e.Shift && !e.Control)
            {
                // SuppressKeyPress keeps the key from reaching the focused control after the form
                // has handled it.
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Escape while the branch list is dropped down only closes the list instead of the
                // window.
                if (!combo_sucursal.DroppedDown)
                    cmd_cancelar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Alt & !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_exportar.PerformClick();
            }
        }

        /// <summary>
        /// This runs after the form is visible, so the spinner shows while the initial request is
        /// awaited. If r.valido is false the branch combo stays empty and no message is shown, but
        /// the default dates are still set.
        /// </summary>
        private async void cont_rep_movimientos_Shown(object sender, EventArgs e)
        {
            loadcircle.Start();
            try
            {
                // Sucursales
                mod_apiresp r = await clscom.Api_Get("srv_cont", "cont_cons_init", "", true);
                JObject oinit;
                if (r.valido)
                {
                    oinit = JsonConvert.DeserializeObject<JObject>(r.content);
                    clscom.App_CargarSucursales((JArray)oinit["mant_sucursales"], combo_sucursal, true);
                }

                // Defaults to the whole previous month; in May that is 01/04 to 30/04.
                txt_fecha1.Value = Mycls.datebeginofmonth(DateTime.Now.Date.AddMonths(-1));
                // Mirrors the start date just set, so the first Validating on txt_fecha1 does not
                // overwrite txt_fecha2 with the same month end again.
                last_fecha1 = Mycls.datebeginofmonth(DateTime.Now.Date.AddMonths(-1));
                // This pairs with the start date above, for example 30/04 when the start is 01/04.
                txt_fecha2.Value = Mycls.dateendofmonth(DateTime.Now.Date.AddMonths(-1));
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // Runs after the catch too, so the spinner always stops even when the initial load
            // fails.
            loadcircle.Stop();
            // Poner el cursor en el primer componente para evitar encierro en ventana
            txt_cuenta1.Focus();
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The branch combo and both date fields use this handler, which passes all their keys to
        /// sam3_core.KeysProcessEvent.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// F5 opens the account list, seeded with the current text. Every other key goes to
        /// KeysProcessEventSoloEnter.
        /// </summary>
        private void txt_cuenta1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Ayuda
                SamServer.mod_cont_cuentas_mini x = clscom.Lista_Cuentas(txt_cuenta1.Text);
                if (x.encontrado == 1)
                {
                    txt_cuenta1.Text = x.cta_codigo;
                    // F5 help on the start account fills both ends of the range, giving a
                    // single-account report by default.
                    txt_cuenta2.Text = txt_cuenta1.Text;
                    txt_descripcion1.Text = x.cta_nombre;
                    txt_descripcion2.Text = x.cta_nombre;
                    // Moves focus to the next field only when an account was picked; otherwise the
                    // key stays suppressed and focus remains.
                    SendKeys.Send("{TAB}");
                    return;
                }
            }
            else
                sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// F5 on the end account fills only the end account and its description; the start account
        /// is left unchanged.
        /// </summary>
        private void txt_cuenta2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Ayuda
                SamServer.mod_cont_cuentas_mini x = clscom.Lista_Cuentas(txt_cuenta2.Text);
                if (x.encontrado == 1)
                {
                    txt_cuenta2.Text = x.cta_codigo;
                    txt_descripcion2.Text = x.cta_nombre;
                    SendKeys.Send("{TAB}");
                    return;
                }
            }
            else
                sam3_core.KeysProcessEventSoloEnter(e);
        }

        private async void txt_cuenta1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            txt_cuenta1.Text = txt_cuenta1.Text.Trim();
            // last_cuenta1 holds the last validated code, so leaving the field without changing it
            // skips another server lookup and keeps the descriptions as they are.
            if (last_cuenta1 != txt_cuenta1.Text)
            {
                if (txt_cuenta1.Text != "")
                {
                    // The handler is async void, so Validating has already returned when the
                    // search finishes; e.Cancel is never set and focus can move on before the
                    // description appears.
                    SamServer.mod_cont_cuentas_mini x = await clscom.Search_Cuenta(txt_cuenta1.Text, true, true);
                    if (x.encontrado == 1)
                    {
                        txt_descripcion1.Text = x.cta_nombre;
                        // A found start account also becomes the end account, and last_cuenta2 is
                        // updated so that leaving txt_cuenta2 unchanged does not search the same
                        // code again.
                        txt_cuenta2.Text = txt_cuenta1.Text;
                        txt_descripcion2.Text = x.cta_nombre;
                        last_cuenta2 = txt_cuenta2.Text;
                    }
                    else
                        txt_descripcion1.Text = "";
                }
                else
                    txt_descripcion1.Text = "";
                // The code is recorded even when it was empty or not found, so an unknown code is
                // not searched again until the user changes it.
                last_cuenta1 = txt_cuenta1.Text;
            }
        }

        /// <summary>
        /// This works like the start-account check, but a result only changes the end description
        /// and never touches the start fields.
        /// </summary>
        private async void txt_cuenta2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            txt_cuenta2.Text = txt_cuenta2.Text.Trim();
            if (last_cuenta2 != txt_cuenta2.Text)
            {
                if (txt_cuenta2.Text != "")
                {
                    SamServer.mod_cont_cuentas_mini x = await clscom.Search_Cuenta(txt_cuenta2.Text, true, true);
                    if (x.encontrado == 1)
                        txt_descripcion2.Text = x.cta_nombre;
                    else
                        txt_descripcion2.Text = "";
                }
                else
                    txt_descripcion2.Text = "";
                last_cuenta2 = txt_cuenta2.Text;
            }
        }

        /// <summary>
        /// For example, a start of 15/03 sets the end to 31/03, because dateendofmonth is applied
        /// to the new start date.
        /// </summary>
        private void txt_fecha1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The end date is only reset when the start date really changes, so an end date the
            // user edited by hand survives revisits of txt_fecha1.
            if (last_fecha1 != Mycls.todate(txt_fecha1.Value))
            {
                // Completar las fechas
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
                last_fecha1 = Mycls.todate(txt_fecha1.Value);
            }
        }

        /// <summary>
        /// Export reads the current field values, requests the report and writes the decoded
        /// workbook to a file the user picks. It then opens that file.
        /// </summary>
        private async void cmd_exportar_Click(object sender, EventArgs e)
        {
            // Disabled during the request so F10 or repeated clicks cannot start a second export;
            // it is re-enabled after the catch, on both success and error.
            cmd_exportar.Enabled = false;
            loadcircle.Start();
            try
            {
                DateTime f11 = Mycls.todate(txt_fecha1.Value);
                DateTime f22 = Mycls.todate(txt_fecha2.Value);

                // The branch id is read from column 1 of the selected row; the combo is filled by
                // App_CargarSucursales, so that column order must match what it loads.
                int pSuc = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));

                // A blank account field is sent as an empty value. For example, accounts 1101 and
                // 1105 with branch 3 produce "cta1=1101&cta2=1105&fecha1=…&fecha2=…&suc=3".
                string z = "cta1=" + txt_cuenta1.Text.Trim() + "&cta2=" + txt_cuenta2.Text.Trim();
                // Dates go to the server as yyyy-MM-dd regardless of the dd/MM/yyyy display
                // format.
                z = z + "&fecha1=" + Mycls.todate(txt_fecha1.Value).ToString("yyyy-MM-dd") + "&fecha2=" + Mycls.todate(txt_fecha2.Value).ToString("yyyy-MM-dd");
                z = z + "&suc=" + pSuc.ToString();
                mod_apiresp r = await clscom.Api_Get("srv_cont", "cont_rep_movistandarctas", z, true);
                // When r.valido is false, nothing more is done here; the spinner stops and the
                // button is enabled again below.
                if (r.valido)
                {
                    SamServer.mod_imagen xrep = JsonConvert.DeserializeObject<SamServer.mod_imagen>(r.content);
                    // The report arrives as base64 in imagen and the suggested file name in id;
                    // nothing is saved when valido is not 1.
                    if (xrep.valido == 1)
                    {
                        SaveFileDialog dlg1 = new SaveFileDialog();
                        dlg1.RestoreDirectory = true;
                        dlg1.Filter = "XLSX|*.xlsx";
                        dlg1.Title = "Exportar Excel";
                        // The dialog suggests the file name the server sent, and the user can
                        // change it.
                        dlg1.FileName = xrep.id;
                        if (dlg1.ShowDialog() == DialogResult.OK)
                        {
                            if (dlg1.FileName != "")
                            {
                                // FileMode.Create overwrites an existing workbook with the same
                                // name.
                                FileStream fs = new FileStream(dlg1.FileName, FileMode.Create);
                                // The whole workbook is decoded into memory and then written in a
                                // single call. A malformed base64 string throws, and the catch
                                // below reports it.
                                var y = System.Convert.FromBase64String(xrep.imagen);
                                fs.Write(y, 0, y.Length);
                                fs.Close();

                                // UseShellExecute makes the system open the saved .xlsx with
                                // whichever program is associated with that extension.
                                Process xprocess1 = new Process()
                                {
                                    StartInfo = {
                                                FileName = dlg1.FileName,
                                                UseShellExecute = true,
                                                RedirectStandardOutput = false
                                                }
                                };
                                xprocess1.Start();
                                // This releases only the Process object; the spreadsheet program
                                // that was started keeps running.
                                xprocess1.Dispose();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the request, the decoding or the file write all end up here, so the
                // export is abandoned without closing the form.
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            cmd_exportar.Enabled = true;
        }

        /// <summary>
        /// components holds designer-created components; it is disposed only on an explicit Dispose
        /// and not during finalization.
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
        /// Builds the controls and wires every handler above. Tab order runs start account, end
        /// account, branch, start date, end date, Export, Close, and the read-only description
        /// boxes are skipped because TabStop is false. KeyPreview lets the form's KeyDown see
        /// Escape and F10 first.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cont_rep_movimientosstd));
            this.combo_sucursal = new C1.Win.C1List.C1Combo();
            this.txt_descripcion2 = new C1.Win.C1Input.C1TextBox();
            this.txt_cuenta2 = new C1.Win.C1Input.C1TextBox();
            this.txt_descripcion1 = new C1.Win.C1Input.C1TextBox();
            this.txt_cuenta1 = new C1.Win.C1Input.C1TextBox();
            this.loadcircle = new tormerix.sam_spinner();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.cmd_exportar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            this.SuspendLayout();
            // 
            // combo_sucursal
            // 
            this.combo_sucursal.AllowColMove = false;
            this.combo_sucursal.AllowSort = false;
            this.combo_sucursal.AutoCompletion = true;
            this.combo_sucursal.AutoDropDown = true;
            this.combo_sucursal.AutoSize = false;
            this.combo_sucursal.Caption = "";
            this.combo_sucursal.CaptionHeight = 17;
            this.combo_sucursal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_sucursal.ColumnCaptionHeight = 17;
            this.combo_sucursal.ColumnFooterHeight = 17;
            this.combo_sucursal.ColumnHeaders = false;
            this.combo_sucursal.ContentHeight = 14;
            this.combo_sucursal.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_sucursal.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_sucursal.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.RightDown;
            this.combo_sucursal.DropDownWidth = 220;
            this.combo_sucursal.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.combo_sucursal.ExtendRightColumn = true;
            this.combo_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_sucursal.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_sucursal.Images"))));
            this.combo_sucursal.LimitToList = true;
            this.combo_sucursal.Location = new System.Drawing.Point(98, 81);
            this.combo_sucursal.MatchEntryTimeout = ((long)(2000));
            this.combo_sucursal.MaxDropDownItems = ((short)(10));
            this.combo_sucursal.MaxLength = 32767;
            this.combo_sucursal.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_sucursal.Name = "combo_sucursal";
            this.combo_sucursal.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_sucursal.Size = new System.Drawing.Size(225, 20);
            this.combo_sucursal.SuperBack = true;
            this.combo_sucursal.TabIndex = 4;
            this.combo_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_sucursal.PropBag = resources.GetString("combo_sucursal.PropBag");
            // 
            // txt_descripcion2
            // 
            this.txt_descripcion2.AcceptsEscape = false;
            this.txt_descripcion2.AutoSize = false;
            this.txt_descripcion2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_descripcion2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion2.DateTimeInput = false;
            this.txt_descripcion2.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_descripcion2.Enabled = false;
            this.txt_descripcion2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descripcion2.Location = new System.Drawing.Point(238, 57);
            this.txt_descripcion2.Margin = new System.Windows.Forms.Padding(1);
            this.txt_descripcion2.MaxLength = 240;
            this.txt_descripcion2.Name = "txt_descripcion2";
            this.txt_descripcion2.NumericInput = false;
            this.txt_descripcion2.ReadOnly = true;
            this.txt_descripcion2.Size = new System.Drawing.Size(324, 20);
            this.txt_descripcion2.TabIndex = 3;
            this.txt_descripcion2.TabStop = false;
            this.txt_descripcion2.Tag = null;
            this.txt_descripcion2.TextDetached = true;
            this.txt_descripcion2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_descripcion2.WordWrap = false;
            // 
            // txt_cuenta2
            // 
            this.txt_cuenta2.AcceptsEscape = false;
            this.txt_cuenta2.AutoSize = false;
            this.txt_cuenta2.BackColor = System.Drawing.Color.White;
            this.txt_cuenta2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cuenta2.DateTimeInput = false;
            this.txt_cuenta2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cuenta2.Location = new System.Drawing.Point(98, 57);
            this.txt_cuenta2.Margin = new System.Windows.Forms.Padding(1);
            this.txt_cuenta2.MaxLength = 17;
            this.txt_cuenta2.Name = "txt_cuenta2";
            this.txt_cuenta2.NumericInput = false;
            this.txt_cuenta2.Size = new System.Drawing.Size(136, 20);
            this.txt_cuenta2.TabIndex = 2;
            this.txt_cuenta2.Tag = null;
            this.txt_cuenta2.TextDetached = true;
            this.txt_cuenta2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cuenta2.WordWrap = false;
            this.txt_cuenta2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cuenta2_KeyDown);
            this.txt_cuenta2.Validating += new System.ComponentModel.CancelEventHandler(this.txt_cuenta2_Validating);
            // 
            // txt_descripcion1
            // 
            this.txt_descripcion1.AcceptsEscape = false;
            this.txt_descripcion1.AutoSize = false;
            this.txt_descripcion1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_descripcion1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion1.DateTimeInput = false;
            this.txt_descripcion1.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_descripcion1.Enabled = false;
            this.txt_descripcion1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descripcion1.Location = new System.Drawing.Point(238, 33);
            this.txt_descripcion1.Margin = new System.Windows.Forms.Padding(1);
            this.txt_descripcion1.MaxLength = 240;
            this.txt_descripcion1.Name = "txt_descripcion1";
            this.txt_descripcion1.NumericInput = false;
            this.txt_descripcion1.ReadOnly = true;
            this.txt_descripcion1.Size = new System.Drawing.Size(324, 20);
            this.txt_descripcion1.TabIndex = 1;
            this.txt_descripcion1.TabStop = false;
            this.txt_descripcion1.Tag = null;
            this.txt_descripcion1.TextDetached = true;
            this.txt_descripcion1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_descripcion1.WordWrap = false;
            // 
            // txt_cuenta1
            // 
            this.txt_cuenta1.AcceptsEscape = false;
            this.txt_cuenta1.AutoSize = false;
            this.txt_cuenta1.BackColor = System.Drawing.Color.White;
            this.txt_cuenta1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cuenta1.DateTimeInput = false;
            this.txt_cuenta1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cuenta1.Location = new System.Drawing.Point(98, 33);
            this.txt_cuenta1.Margin = new System.Windows.Forms.Padding(1);
            this.txt_cuenta1.MaxLength = 17;
            this.txt_cuenta1.Name = "txt_cuenta1";
            this.txt_cuenta1.NumericInput = false;
            this.txt_cuenta1.Size = new System.Drawing.Size(136, 20);
            this.txt_cuenta1.TabIndex = 0;
            this.txt_cuenta1.Tag = null;
            this.txt_cuenta1.TextDetached = true;
            this.txt_cuenta1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cuenta1.WordWrap = false;
            this.txt_cuenta1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cuenta1_KeyDown);
            this.txt_cuenta1.Validating += new System.ComponentModel.CancelEventHandler(this.txt_cuenta1_Validating);
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(494, 133);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(78, 69);
            this.loadcircle.TabIndex = 353;
            this.loadcircle.TabStop = false;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(202, 105);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(24, 20);
            this.Label5.TabIndex = 352;
            this.Label5.Text = "Al:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Location = new System.Drawing.Point(14, 105);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(78, 20);
            this.Label6.TabIndex = 351;
            this.Label6.Text = "Fecha:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = System.Drawing.Color.White;
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatSpecifier | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
                        | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(232, 105);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 6;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fecha1
            // 
            this.txt_fecha1.AutoSize = false;
            this.txt_fecha1.BackColor = System.Drawing.Color.White;
            this.txt_fecha1.Calendar.DayNameLength = 1;
            this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatSpecifier | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
                        | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(98, 105);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 5;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_fecha1.Validating += new System.ComponentModel.CancelEventHandler(this.txt_fecha1_Validating);
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(14, 81);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(78, 20);
            this.Label3.TabIndex = 349;
            this.Label3.Text = "Sucursal:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(14, 57);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(78, 20);
            this.Label2.TabIndex = 348;
            this.Label2.Text = "Cuenta final:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(14, 33);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(78, 20);
            this.Label1.TabIndex = 347;
            this.Label1.Text = "Cuenta inicial:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_exportar
            // 
            this.cmd_exportar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_exportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_exportar.ImageIcon = tormerix.SamIcon.excel;
            this.cmd_exportar.Text = "Exportar";
            this.cmd_exportar.ShortCut = "F10";
            this.cmd_exportar.Location = new System.Drawing.Point(140, 157);
            this.cmd_exportar.Name = "cmd_exportar";
            this.cmd_exportar.Size = new System.Drawing.Size(92, 32);
            this.cmd_exportar.TabIndex = 8;
            this.cmd_exportar.Click += new System.EventHandler(this.cmd_exportar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_cancelar.Text = "Cerrar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(331, 157);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 9;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cont_rep_movimientosstd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 209);
            this.Controls.Add(this.cmd_exportar);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.combo_sucursal);
            this.Controls.Add(this.txt_descripcion2);
            this.Controls.Add(this.txt_cuenta2);
            this.Controls.Add(this.txt_descripcion1);
            this.Controls.Add(this.txt_cuenta1);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cont_rep_movimientosstd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Contab: Movimiento estandar de cuentas";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cont_rep_movimientos_FormClosed);
            this.Load += new System.EventHandler(this.cont_rep_movimientos_Load);
            this.Shown += new System.EventHandler(this.cont_rep_movimientos_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cont_rep_movimientos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
