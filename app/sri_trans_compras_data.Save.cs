/*
 * Validates a purchase transaction entered on this form and, when every check passes, posts it to
 * the server. The save click handler asks for confirmation, then runs a fixed series of field
 * checks. Each failing check highlights its control, appends a message to a shared text and moves
 * focus only if it is the first failure. If nothing failed, it disables the buttons and copies the
 * form values and the retention and reimbursement grid rows into one grp_sri_compras object. It
 * sends that object through clscom.Api_Post with a flag saying whether the record is new. On
 * success the listing form, if open, is reloaded and this form closes; after a failed check, an
 * exception or a rejected post, the spinner stops and both buttons are enabled again.
 */
namespace sam3_api
{
    using C1.Win.C1Input;
    using SamServer;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class sri_trans_compras_data : Form
    {
        /// <summary>
        /// Async void because it is a WinForms event handler; execution returns to the message loop
        /// at the await on the post. The buttons are disabled before that point so a second click
        /// cannot start another save while the first is in flight.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // A negative answer leaves the form untouched: no highlight is changed and no field is
            // read.
            if (!clscom.msgyesno("Grabar transacción en curso?"))
            {
                return;
            }
            // verificaciones collects one message per failed check so the user sees every problem
            // at once; campo_error makes only the first failing control take focus and later
            // decides whether to save; grabadocorrectamente is read after the try/catch to choose
            // between closing the form and restoring the buttons.
            string verificaciones = "";
            bool campo_error = false;
            bool grabadocorrectamente = false;
            try
            {
                // Each of these combos stores its code in column 1 of the selected row;
                // Mycls.toint turns that cell into the integer code used both by the checks below
                // and by the saved record.
                var tipoidprov = Mycls.toint(this.combo_tipoidprov.Columns[1].CellValue(this.combo_tipoidprov.SelectedIndex));
                var sustento = Mycls.toint(this.combo_sustento.Columns[1].CellValue(this.combo_sustento.SelectedIndex));
                var tipodoc = Mycls.toint(this.combo_comprobante.Columns[1].CellValue(this.combo_comprobante.SelectedIndex));
                // The provider-type combo is only required when the identification-type code is 3;
                // the same condition decides at save time whether comp_tipoprov is read from the
                // combo or written as 0.
                if (tipoidprov == 3)
                {
                    if (this.combo_tipoprov.SelectedIndex < 0)
                    {
                        // Every check follows the same pattern: paint the control with the error
                        // colour, add a line to verificaciones, focus the control only while
                        // campo_error is still false, then set campo_error. Passing checks paint
                        // the control white again, which clears a highlight left by an earlier
                        // attempt.
                        this.combo_tipoprov.BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xdf);
                        verificaciones = verificaciones + "Seleccione un tipo de proveedor" + Environment.NewLine;
                        if (!campo_error)
                        {
                            this.combo_tipoprov.Focus();
                        }
                        campo_error = true;
                    }
                    else
                    {
                        this.combo_tipoprov.BackColor = Color.White;
                    }
                }
                // Whitespace-only text counts as empty because it is trimmed before the
                // comparison.
                if (this.txt_identificacion.Text.Trim() == "")
                {
                    this.txt_identificacion.BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xdf);
                    verificaciones = verificaciones + "Especifique una identificación válida." + Environment.NewLine;
                    if (!campo_error)
                    {
                        this.txt_identificacion.Focus();
                    }
                    campo_error = true;
                }
                else
                {
                    this.txt_identificacion.BackColor = System.Drawing.Color.White;
                }
                if (this.txt_proveedor.Text.Trim() == "")
                {
                    this.txt_proveedor.BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xdf);
                    verificaciones = verificaciones + "Especifique un nombre o razón social." + Environment.NewLine;
                    if (!campo_error)
                    {
                        this.txt_proveedor.Focus();
                    }
                    campo_error = true;
                }
                else
                {
                    this.txt_proveedor.BackColor = System.Drawing.Color.White;
                }
                // The first character of the identification-type combo's display text selects the
                // rule. Text starting with "F" is rejected outright, and the message points at the
                // identification while focus goes to the combo.
                if (this.combo_tipoidprov.Text.Substring(0, 1) == "F")
                {
                    this.txt_identificacion.BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xdf);
                    verificaciones = verificaciones + "Error en la identificación del proveedor." + Environment.NewLine;
                    if (!campo_error)
                    {
                        this.combo_tipoidprov.Focus();
                    }
                    campo_error = true;
                }
                else if (this.combo_tipoidprov.Text.Substring(0, 1) != "F")
                {
                    // valido_id starts false, so a first letter other than "P", "C" or "R" matches
                    // no validator and is reported as an invalid identification.
                    bool valido_id = false;
                    if (this.combo_tipoidprov.Text.Substring(0, 1) == "P")
                    {
                        valido_id = clscom.Valida_Pasaporte(this.txt_identificacion.Text);
                    }
                    if (this.combo_tipoidprov.Text.Substring(0, 1) == "C")
                    {
                        valido_id = clscom.Valida_Cedula(this.txt_identificacion.Text);
                    }
                    if (this.combo_tipoidprov.Text.Substring(0, 1) == "R")
                    {
                        valido_id = clscom.Valida_RUC_Final(this.txt_identificacion.Text);
                    }
                    if (!valido_id)
                    {
                        this.txt_identificacion.BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xdf);
                        verificaciones = verificaciones + "Error en la identificación del proveedor." + Environment.NewLine;
                        if (!campo_error)
                        {
                            this.combo_tipoidprov.Focus();
                        }
                        campo_error = true;
                    }
                }
                else
                {
                    this.txt_identificacion.BackColor = System.Drawing.Color.White;
                }
                // Index 0 is rejected as well as -1, so the first entry in the document-type list
                // can never be saved. This combo is highlighted through EditorBackColor rather
                // than BackColor.
                if (this.combo_comprobante.SelectedIndex <= 0)
                {
                    this.combo_comprobante.EditorBackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xdf);
                    verificaciones = verificaciones + "Seleccione un tipo de comprobante válido." + Environment.NewLine;
                    if (!campo_error)
                    {
                        this.combo_comprobante.Focus();
                    }
                    campo_error = true;
                }
                else
                {
                    this.combo_comprobante.EditorBackColor = System.Drawing.Color.White;
                }
                // The establishment, emission point and sequence numbers are each rejected when
                // their numeric value is zero; the sequence number is compared as a long.
                if (Mycls.toint(this.txt_doc_establecimiento.Value) == 0)
                {
                    this.txt_doc_establecimiento.BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xdf);
                    verificaciones = verificaciones + "Error en el establecimiento." + Environment.NewLine;
                    if (!campo_error)
                    {
                        this.txt_doc_establecimiento.Focus();
                    }
                    campo_error = true;
                }
                else
                {
                    this.txt_doc_establecimiento.BackColor = System.Drawing.Color.White;
                }
                if (Mycls.toint(this.txt_doc_local.Value) == 0)
                {
                    this.txt_doc_local.BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xdf);
                    verificaciones = verificaciones + "Error en el punto de emisión." + Environment.NewLine;
                    if (!campo_error)
                    {
                        this.txt_doc_local.Focus();
                    }
                    campo_error = true;
                }
                else
                {
                    this.txt_doc_local.BackColor = System.Drawing.Color.White;
                }
                if (Mycls.tolng(this.txt_doc_secuencial.Value) == 0L)
                {
                    this.txt_doc_secuencial.BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xdf);
                    verificaciones = verificaciones + "Error en el secuencial de comprobante." + Environment.NewLine;
                    if (!campo_error)
                    {
                        this.txt_doc_secuencial.Focus();
                    }
                    campo_error = true;
                }
                else
                {
                    this.txt_doc_secuencial.BackColor = System.Drawing.Color.White;
                }
                // The trimmed text is written back into the box, so the length test and the value
                // saved into comp_autorizacion both use the trimmed text. For example, "  12 "
                // becomes "12" and fails the minimum of three characters.
                this.txt_doc_autorizacion.Text = this.txt_doc_autorizacion.Text.Trim();
                if (this.txt_doc_autorizacion.Text.Length < 3)
                {
                    this.txt_doc_autorizacion.BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xdf);
                    verificaciones = verificaciones + "Error en la autorización ingresada." + Environment.NewLine;
                    if (!campo_error)
                    {
                        this.txt_doc_autorizacion.Focus();
                    }
                    campo_error = true;
                }
                else
                {
                    this.txt_doc_autorizacion.BackColor = System.Drawing.Color.White;
                }
                System.DateTime date = Mycls.todate(this.txt_fecharegistro.Value);
                // Both ends of the period are inclusive: a registration date equal to m_fecha_ini
                // or m_fecha_fin passes. The period end also supplies the year and month stored
                // with the record.
                if ((date < this.m_fecha_ini) | (date > this.m_fecha_fin))
                {
                    this.txt_fecharegistro.BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xdf);
                    verificaciones = verificaciones + "Fecha de registro no esta dentro del perdiodo." + Environment.NewLine;
                    if (!campo_error)
                    {
                        this.txt_fecharegistro.Focus();
                    }
                    campo_error = true;
                }
                else
                {
                    this.txt_fecharegistro.BackColor = System.Drawing.Color.White;
                }
                // The emission date must not be after the registration date, and the day
                // difference Mycls.datediff reports from emission to registration may not exceed
                // 365. For example, emission on day 1 and registration 400 days later fails, and
                // so does an emission date one day after the registration date.
                if ((Mycls.datediff("D", Mycls.todate(this.txt_fechaemision.Value), Mycls.todate(this.txt_fecharegistro.Value)) > 365) | (Mycls.todate(this.txt_fechaemision.Value) > Mycls.todate(this.txt_fecharegistro.Value)))
                {
                    this.txt_fechaemision.BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xdf);
                    verificaciones = verificaciones + "Fecha de emisión no es válido." + Environment.NewLine;
                    if (!campo_error)
                    {
                        this.txt_fechaemision.Focus();
                    }
                    campo_error = true;
                }
                else
                {
                    this.txt_fechaemision.BackColor = System.Drawing.Color.White;
                }
                // ICE may equal but not exceed the sum of the three bases. For example, bases 100,
                // 50 and 0 allow ICE up to 150.
                if (Mycls.todec(this.txt_montoice.Value) > ((Mycls.todec(this.txt_baseimp.Value) + Mycls.todec(this.txt_baseimpgrav.Value)) + Mycls.todec(this.txt_baseimpnograv.Value)))
                {
                    this.txt_montoice.BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xdf);
                    verificaciones = verificaciones + "El monto de ICE no es válido." + Environment.NewLine;
                    if (!campo_error)
                    {
                        this.txt_montoice.Focus();
                    }
                    campo_error = true;
                }
                else
                {
                    this.txt_montoice.BackColor = System.Drawing.Color.White;
                }
                // The IVA amount must lie within 0.30 of the gravado base times m_iva percent,
                // passed through Mycls.round with 2. For example, base 100 with m_iva 12 gives
                // 12.00, so 11.70 to 12.30 pass and 12.31 fails.
                if ((Mycls.todec(this.txt_montoiva.Value) < (Mycls.round(Mycls.todec(this.txt_baseimpgrav.Value) * (this.m_iva / 100M), 2) - Mycls.todec(0.30M))) | (Mycls.todec(this.txt_montoiva.Value) > (Mycls.round(Mycls.todec(this.txt_baseimpgrav.Value) * (this.m_iva / 100M), 2) + Mycls.todec(0.30M))))
                {
                    this.txt_montoiva.BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xdf);
                    verificaciones = verificaciones + "El monto de IVA no está dentro del rango permitido." + Environment.NewLine;
                    if (!campo_error)
                    {
                        this.txt_montoiva.Focus();
                    }
                    campo_error = true;
                }
                else
                {
                    this.txt_montoiva.BackColor = System.Drawing.Color.White;
                }
                // The six IVA retention amounts together may not exceed the IVA amount. All six
                // boxes share one message and one highlight state, and focus goes to the 10 box.
                if ((((((Mycls.todec(this.txt_retiva10.Value) + Mycls.todec(this.txt_retiva20.Value)) + Mycls.todec(this.txt_retiva30.Value)) + Mycls.todec(this.txt_retiva50.Value)) + Mycls.todec(this.txt_retiva70.Value)) + Mycls.todec(this.txt_retiva100.Value)) > Mycls.todec(this.txt_montoiva.Value))
                {
                    this.txt_retiva10.BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xdf);
                    this.txt_retiva20.BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xdf);
                    this.txt_retiva30.BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xdf);
                    this.txt_retiva50.BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xdf);
                    this.txt_retiva70.BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xdf);
                    this.txt_retiva100.BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xdf);
                    verificaciones = verificaciones + "El monto de retención de IVA no esta dentro del rango permitido." + Environment.NewLine;
                    if (!campo_error)
                    {
                        this.txt_retiva10.Focus();
                    }
                    campo_error = true;
                }
                else
                {
                    this.txt_retiva10.BackColor = System.Drawing.Color.White;
                    this.txt_retiva20.BackColor = System.Drawing.Color.White;
                    this.txt_retiva30.BackColor = System.Drawing.Color.White;
                    this.txt_retiva50.BackColor = System.Drawing.Color.White;
                    this.txt_retiva70.BackColor = System.Drawing.Color.White;
                    this.txt_retiva100.BackColor = System.Drawing.Color.White;
                }
                // These two totals are reused further on: the retention base must match the
                // document bases, a positive retention value requires the retention voucher data,
                // and NC/ND documents must have none.
                decimal valtotalretair = 0M;
                decimal baseimponibreair = 0M;
                int loopTo = this.grid_retenciones.Rows.Count - 1;
                // Rows are read from index 1 to the last row, so row 0 is never summed. Each cell
                // is passed through Mycls.round with 2 before it is added.
                for (int rw = 1; rw <= loopTo; rw++)
                {
                    valtotalretair += Mycls.round(this.grid_retenciones[rw, "valretair"], 2);
                    baseimponibreair += Mycls.round(this.grid_retenciones[rw, "baseimpair"], 2);
                }
                // Only for document codes other than 4, 5, 47 and 48: the retention bases must
                // equal the three document bases, with both sides passed through Mycls.round with
                // 2. For example, bases 100 + 50 + 0 match retention rows with bases 100 and 50; a
                // single row of 140 fails.
                if ((((tipodoc != 4) & (tipodoc != 5) & (tipodoc != 47)) & (tipodoc != 48)) && Mycls.round(baseimponibreair, 2) != Mycls.round(Mycls.todec(this.txt_baseimp.Value) + Mycls.todec(this.txt_baseimpgrav.Value) + Mycls.todec(this.txt_baseimpnograv.Value), 2))
                {
                    // This message lists both totals so the user can see the difference. No
                    // control is painted here; tab page 0 is selected first so the grid is on the
                    // visible page when it takes focus.
                    verificaciones = verificaciones + "\r\n" + "Base de retenciones no es igual a la suma de las bases imponibles." + "\r\n" + "Base retencion: " + baseimponibreair.ToString() + "\r\n" + "Base sumada: " + (Mycls.todec(this.txt_baseimp.Value) + Mycls.todec(this.txt_baseimpgrav.Value) + Mycls.todec(this.txt_baseimpnograv.Value)).ToString() + "\r\n";
                    if (!campo_error)
                    {
                        this.tab_compras.SelectedIndex = 0;
                        this.grid_retenciones.Focus();
                    }
                    campo_error = true;
                }
                bool retencion_incompleta = false;
                // Any positive retention value requires the retention voucher's establishment,
                // emission point and sequence to be non-zero, and its authorization to be
                // non-empty after trimming.
                if (valtotalretair > 0M)
                {
                    if ((Mycls.toint(this.txt_ret1_estab.Value) == 0) | (Mycls.toint(this.txt_ret1_local.Value) == 0) | (Mycls.tolng(this.txt_ret1_secuencial.Value) == 0L) | (this.txt_ret1_autorizacion.Text.Trim().Length == 0))
                    {
                        retencion_incompleta = true;
                    }
                }
                // IVA retentions in the 30, 70 or 100 boxes require the same voucher data with a
                // stricter authorization length of at least three characters. The 10, 20 and 50
                // boxes do not trigger this test, and it is skipped once the voucher is already
                // known to be incomplete.
                if (!retencion_incompleta && ((Mycls.todec(this.txt_retiva30.Value) > 0M) | (Mycls.todec(this.txt_retiva70.Value) > 0M) | (Mycls.todec(this.txt_retiva100.Value) > 0M)))
                {
                    if ((Mycls.toint(this.txt_ret1_estab.Value) == 0) | (Mycls.toint(this.txt_ret1_local.Value) == 0) | (Mycls.tolng(this.txt_ret1_secuencial.Value) == 0L) | (this.txt_ret1_autorizacion.Text.Trim().Length < 3))
                    {
                        retencion_incompleta = true;
                    }
                }
                if (retencion_incompleta)
                {
                    // All five voucher controls are painted together, including the date, even
                    // though the date is tested separately below; focus goes to the sequence box.
                    this.txt_ret1_estab.BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xdf);
                    this.txt_ret1_local.BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xdf);
                    this.txt_ret1_secuencial.BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xdf);
                    this.txt_ret1_autorizacion.BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xdf);
                    this.txt_ret1_fecha.BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xdf);
                    verificaciones = verificaciones + "Debe ingresar los datos de la retención." + Environment.NewLine;
                    if (!campo_error)
                    {
                        this.txt_ret1_secuencial.Focus();
                    }
                    campo_error = true;
                }
                else
                {
                    this.txt_ret1_estab.BackColor = System.Drawing.Color.White;
                    this.txt_ret1_local.BackColor = System.Drawing.Color.White;
                    this.txt_ret1_secuencial.BackColor = System.Drawing.Color.White;
                    this.txt_ret1_autorizacion.BackColor = System.Drawing.Color.White;
                    this.txt_ret1_fecha.BackColor = System.Drawing.Color.White;
                }
                // A retention voucher date is only demanded when some IVA retention or retention
                // value is positive; otherwise the date box is simply painted white.
                if ((((((Mycls.todec(this.txt_retiva10.Value) > 0M) | (Mycls.todec(this.txt_retiva20.Value) > 0M)) | (Mycls.todec(this.txt_retiva30.Value) > 0M)) | (Mycls.todec(this.txt_retiva50.Value) > 0M)) | (Mycls.todec(this.txt_retiva70.Value) > 0M)) | (Mycls.todec(this.txt_retiva100.Value) > 0M) | (valtotalretair > 0M))
                {
                    if (!Mycls.isdatevalid(this.txt_ret1_fecha.Value))
                    {
                        this.txt_ret1_fecha.BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xdf);
                        verificaciones = verificaciones + "Debe ingresar una fecha de comprobante de retención." + Environment.NewLine;
                        if (!campo_error)
                        {
                            this.txt_ret1_fecha.Focus();
                        }
                        campo_error = true;
                    }
                    else if ((Mycls.datediff("D", Mycls.todate(this.txt_fechaemision.Value), Mycls.todate(this.txt_ret1_fecha.Value)) > 30) | (Mycls.todate(this.txt_ret1_fecha.Value) < Mycls.todate(this.txt_fechaemision.Value)))
                    {
                        this.txt_ret1_fecha.BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xdf);
                        verificaciones = verificaciones + "Fecha de comprobante de retención fuera del rango permido." + Environment.NewLine;
                        if (!campo_error)
                        {
                            this.txt_ret1_fecha.Focus();
                        }
                        campo_error = true;
                    }
                }
                else
                {
                    this.txt_ret1_fecha.BackColor = System.Drawing.Color.White;
                }
                // For document codes other than 4, 5, 47 and 48, the three bases plus ICE plus IVA
                // are passed through Mycls.round with 0 and compared with 1000. If the total is
                // greater and both payment-form combos hold code 0, a payment form is required.
                // For example, base 900 with IVA 108 gives 1008 and needs a form, while a total of
                // exactly 1000 does not.
                if ((((((tipodoc != 4) & (tipodoc != 5) & (tipodoc != 47)) & (tipodoc != 48)) && Mycls.round(((Mycls.todec(this.txt_baseimp.Value) + Mycls.todec(this.txt_baseimpnograv.Value)) + Mycls.todec(this.txt_baseimpgrav.Value)) + Mycls.todec(this.txt_montoice.Value) + Mycls.todec(this.txt_montoiva.Value), 0) > 1000M) && (Mycls.toint(this.combo_fpago1.Columns[1].CellValue(this.combo_fpago1.SelectedIndex)) == 0)) && (Mycls.toint(this.combo_fpago2.Columns[1].CellValue(this.combo_fpago2.SelectedIndex)) == 0))
                {
                    verificaciones = verificaciones + "El monto total sobrepasa los $1,000.00, debe especificar una forma de pago." + Environment.NewLine;
                    if (!campo_error)
                    {
                        this.tab_compras.SelectedIndex = 1;
                        this.combo_fpago1.Focus();
                    }
                    campo_error = true;
                }
                // tipodoc_mod stays 0 unless the document is one of the four NC/ND codes and a
                // modified-document type is selected; that value is saved as comp_docmodificado.
                int tipodoc_mod = 0;
                // The complement checks run only for codes 4, 5, 47 and 48. Each focus change
                // first selects tab page 2 so the control is on the visible page.
                if ((((tipodoc == 4) || (tipodoc == 5)) || (tipodoc == 47)) || (tipodoc == 48))
                {
                    if (this.combo_doc_mod_comp.SelectedIndex < 0)
                    {
                        this.combo_doc_mod_comp.EditorBackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xdf);
                        verificaciones = verificaciones + "Seleccione un tipo de comprobante válido en el complemento de NC/ND." + Environment.NewLine;
                        if (!campo_error)
                        {
                            this.tab_compras.SelectedIndex = 2;
                            this.combo_doc_mod_comp.Focus();
                        }
                        campo_error = true;
                    }
                    else
                    {
                        // The modified-document code is read from column 1 of the selected row,
                        // like the other combos, and only when a row is selected.
                        tipodoc_mod = Mycls.toint(this.combo_doc_mod_comp.Columns[1].CellValue(this.combo_doc_mod_comp.SelectedIndex));
                        this.combo_doc_mod_comp.EditorBackColor = System.Drawing.Color.White;
                    }
                    if (Mycls.toint(this.txt_doc_mod_estab.Value) == 0)
                    {
                        this.txt_doc_mod_estab.BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xdf);
                        verificaciones = verificaciones + "Error de establecimiento en el complemento de NC/ND." + Environment.NewLine;
                        if (!campo_error)
                        {
                            this.tab_compras.SelectedIndex = 2;
                            this.txt_doc_mod_estab.Focus();
                        }
                        campo_error = true;
                    }
                    else
                    {
                        this.txt_doc_mod_estab.BackColor = System.Drawing.Color.White;
                    }
                    if (Mycls.toint(this.txt_doc_mod_ptoemi.Value) == 0)
                    {
                        this.txt_doc_mod_ptoemi.BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xdf);
                        verificaciones = verificaciones + "Error de punto de emisión  en el complemento de NC/ND." + Environment.NewLine;
                        if (!campo_error)
                        {
                            this.tab_compras.SelectedIndex = 2;
                            this.txt_doc_mod_ptoemi.Focus();
                        }
                        campo_error = true;
                    }
                    else
                    {
                        this.txt_doc_mod_ptoemi.BackColor = System.Drawing.Color.White;
                    }
                    if (Mycls.tolng(this.txt_doc_mod_sec.Value) == 0L)
                    {
                        this.txt_doc_mod_sec.BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xdf);
                        verificaciones = verificaciones + "Error de secuencial de comprobante en el complemento de NC/ND." + Environment.NewLine;
                        if (!campo_error)
                        {
                            this.tab_compras.SelectedIndex = 2;
                            this.txt_doc_mod_sec.Focus();
                        }
                        campo_error = true;
                    }
                    else
                    {
                        this.txt_doc_mod_sec.BackColor = System.Drawing.Color.White;
                    }
                    // The authorization is trimmed back into the box for the same reason as the
                    // main authorization: the check and the saved comp_autmodificado both use the
                    // trimmed value.
                    this.txt_doc_mod_auth.Text = this.txt_doc_mod_auth.Text.Trim();
                    if (this.txt_doc_mod_auth.Text.Length < 3)
                    {
                        this.txt_doc_mod_auth.BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xdf);
                        verificaciones = verificaciones + "Error en la autorización ingresada en el complemento de NC/ND." + Environment.NewLine;
                        if (!campo_error)
                        {
                            this.tab_compras.SelectedIndex = 2;
                            this.txt_doc_mod_auth.Focus();
                        }
                        campo_error = true;
                    }
                    else
                    {
                        this.txt_doc_mod_auth.BackColor = System.Drawing.Color.White;
                    }
                    // An NC/ND document fails when any retention value is reported. Focus returns
                    // to the retention grid on tab page 0.
                    if (valtotalretair > 0M)
                    {
                        verificaciones = verificaciones + "Documento es NC/ND y no debe tener retención reportada." + Environment.NewLine;
                        if (!campo_error)
                        {
                            this.tab_compras.SelectedIndex = 0;
                            this.grid_retenciones.Focus();
                        }
                        campo_error = true;
                    }
                }
                // Type 41 carries reimbursement detail. When the document has bases, the detail
                // rows must be present and their combined base may not exceed the document's
                // combined base. A detail sum equal to the base is accepted.
                if (tipodoc == 41)
                {
                    decimal val_basereembolso = 0M;
                    int loopTo1 = this.grid_reembolsos.Rows.Count - 1;
                    // The detail total adds the three base columns of every row from index 1; row
                    // 0 is not counted.
                    for (int rw = 1; rw <= loopTo1; rw++)
                    {
                        val_basereembolso += ((Mycls.todec(this.grid_reembolsos[rw, "baseimp"]) + Mycls.todec(this.grid_reembolsos[rw, "baseimpnograv"])) + Mycls.todec(this.grid_reembolsos[rw, "baseimpgrav"]));
                    }
                    // For example, document bases of 200 with no detail fail the first test and
                    // detail rows summing 250 fail the second. When the document bases are all
                    // zero, an empty detail passes.
                    if ((val_basereembolso == 0M) & ((Mycls.todec(this.txt_baseimp.Value) + Mycls.todec(this.txt_baseimpgrav.Value)) + Mycls.todec(this.txt_baseimpnograv.Value) > 0M))
                    {
                        verificaciones = verificaciones + "Debe especificar detalle de comprobantes que sustentan reembolso." + Environment.NewLine;
                        if (!campo_error)
                        {
                            this.tab_compras.SelectedIndex = 3;
                            this.grid_reembolsos.Focus();
                        }
                        campo_error = true;
                    }
                    else if (val_basereembolso > (Mycls.todec(this.txt_baseimp.Value) + Mycls.todec(this.txt_baseimpgrav.Value) + Mycls.todec(this.txt_baseimpnograv.Value)))
                    {
                        verificaciones = verificaciones + "El monto de detalle de comprobantes que sustenta reembolso es mayor a la suma de las bases del comprobante!" + Environment.NewLine;
                        if (!campo_error)
                        {
                            this.tab_compras.SelectedIndex = 3;
                            this.grid_reembolsos.Focus();
                        }
                        campo_error = true;
                    }
                }
                // Saving proceeds only when no check set campo_error. Otherwise every collected
                // message is shown together and the form stays open for correction.
                if (!campo_error)
                {
                    // The spinner starts and both buttons are disabled before the await; the block
                    // after the try/catch reverses this unless the save succeeded.
                    this.loadcircle.Start();
                    this.cmd_cancelar.Enabled = false;
                    this.cmd_grabar.Enabled = false;
                    var newsri_compras = new grp_sri_compras();
                    newsri_compras.sri_compras = new mod_sri_compras();
                    newsri_compras.sri_compras_air = new System.Collections.Generic.List<mod_sri_compras_air>();
                    newsri_compras.sri_compras_reemb = new System.Collections.Generic.List<mod_sri_compras_reemb>();
                    // The same id, year and month are copied into every child retention and
                    // reimbursement row below, tying them to this header.
                    newsri_compras.sri_compras.comp_id = Mycls.tolng(this.txt_id.Value);
                    // Year and month come from the period end, not from the registration date, so
                    // a record always lands in the period the form was opened for.
                    newsri_compras.sri_compras.comp_anio = this.m_fecha_fin.Year;
                    newsri_compras.sri_compras.comp_mes = this.m_fecha_fin.Month;
                    newsri_compras.sri_compras.comp_codsustento = sustento;
                    newsri_compras.sri_compras.comp_tpidprov = tipoidprov;
                    newsri_compras.sri_compras.comp_idprov = this.txt_identificacion.Text;
                    newsri_compras.sri_compras.comp_denoprov = this.txt_proveedor.Text;
                    newsri_compras.sri_compras.comp_tipocomprobante = tipodoc;
                    if (tipoidprov == 3)
                    {
                        newsri_compras.sri_compras.comp_tipoprov = Mycls.toint(this.combo_tipoprov.Columns[1].CellValue(this.combo_tipoprov.SelectedIndex));
                    }
                    else
                    {
                        newsri_compras.sri_compras.comp_tipoprov = 0;
                    }
                    // The related-party value is the combo's row index itself, not a column code;
                    // no selection (-1) is stored as 0.
                    newsri_compras.sri_compras.comp_parterel = this.combo_parterel.SelectedIndex >= 0 ? this.combo_parterel.SelectedIndex : 0;
                    newsri_compras.sri_compras.comp_fecharegistro = Mycls.todate(this.txt_fecharegistro.Value);
                    newsri_compras.sri_compras.comp_establecimiento = Mycls.toint(this.txt_doc_establecimiento.Value);
                    newsri_compras.sri_compras.comp_puntoemision = Mycls.toint(this.txt_doc_local.Value);
                    newsri_compras.sri_compras.comp_secuencial = Mycls.tolng(this.txt_doc_secuencial.Value);
                    newsri_compras.sri_compras.comp_fechaemision = Mycls.todate(this.txt_fechaemision.Value);
                    newsri_compras.sri_compras.comp_autorizacion = this.txt_doc_autorizacion.Text;
                    newsri_compras.sri_compras.comp_basenograiva = Mycls.todec(this.txt_baseimpnograv.Value);
                    newsri_compras.sri_compras.comp_baseimponible = Mycls.todec(this.txt_baseimp.Value);
                    newsri_compras.sri_compras.comp_baseimpgrav = Mycls.todec(this.txt_baseimpgrav.Value);
                    newsri_compras.sri_compras.comp_montoice = Mycls.todec(this.txt_montoice.Value);
                    newsri_compras.sri_compras.comp_montoiva = Mycls.todec(this.txt_montoiva.Value);
                    newsri_compras.sri_compras.comp_valretiva10 = Mycls.todec(this.txt_retiva10.Value);
                    newsri_compras.sri_compras.comp_valretiva20 = Mycls.todec(this.txt_retiva20.Value);
                    newsri_compras.sri_compras.comp_valretiva30 = Mycls.todec(this.txt_retiva30.Value);
                    newsri_compras.sri_compras.comp_valretiva50 = Mycls.todec(this.txt_retiva50.Value);
                    newsri_compras.sri_compras.comp_valretiva70 = Mycls.todec(this.txt_retiva70.Value);
                    newsri_compras.sri_compras.comp_valretiva100 = Mycls.todec(this.txt_retiva100.Value);
                    newsri_compras.sri_compras.comp_pago_locext = Mycls.toint(this.combo_pago_locext.Columns[1].CellValue(this.combo_pago_locext.SelectedIndex));
                    // The foreign-payment details are read only when the payment code is 2; any
                    // other code writes zeros and an empty denomination, so stale combo selections
                    // are not saved. The two switches become 1 or 0.
                    if (newsri_compras.sri_compras.comp_pago_locext == 2)
                    {
                        newsri_compras.sri_compras.comp_pago_tipregfisext = Mycls.toint(this.combo_pago_tipregfisext.Columns[1].CellValue(this.combo_pago_tipregfisext.SelectedIndex));
                        newsri_compras.sri_compras.comp_pago_paisefecreggen = Mycls.toint(this.combo_pago_paisefecreggen.Columns[1].CellValue(this.combo_pago_paisefecreggen.SelectedIndex));
                        newsri_compras.sri_compras.comp_pago_paisefecparfis = Mycls.toint(this.combo_pago_paisefecparfis.Columns[1].CellValue(this.combo_pago_paisefecparfis.SelectedIndex));
                        newsri_compras.sri_compras.comp_pago_denomregfisc = this.txt_pago_denomregfisc.Text;
                        newsri_compras.sri_compras.comp_pago_aplicconvdobtrib = this.switch_pago_aplicconvdobtrib.Checked ? 1 : 0;
                        newsri_compras.sri_compras.comp_pago_extsujretnorleg = this.switch_pago_extsujretnorleg.Checked ? 1 : 0;
                    }
                    else
                    {
                        newsri_compras.sri_compras.comp_pago_tipregfisext = 0;
                        newsri_compras.sri_compras.comp_pago_paisefecreggen = 0;
                        newsri_compras.sri_compras.comp_pago_paisefecparfis = 0;
                        newsri_compras.sri_compras.comp_pago_denomregfisc = "";
                        newsri_compras.sri_compras.comp_pago_aplicconvdobtrib = 0;
                        newsri_compras.sri_compras.comp_pago_extsujretnorleg = 0;
                    }
                    newsri_compras.sri_compras.comp_estabretencion1 = Mycls.toint(this.txt_ret1_estab.Value);
                    newsri_compras.sri_compras.comp_ptoemiretencion1 = Mycls.toint(this.txt_ret1_local.Value);
                    newsri_compras.sri_compras.comp_secretencion1 = Mycls.tolng(this.txt_ret1_secuencial.Value);
                    newsri_compras.sri_compras.comp_autretencion1 = this.txt_ret1_autorizacion.Text;
                    // The voucher date is assigned only when it is a valid date, so records
                    // without a retention leave comp_fechaemiret1 unassigned.
                    if (Mycls.isdatevalid(this.txt_ret1_fecha.Value))
                    {
                        newsri_compras.sri_compras.comp_fechaemiret1 = Mycls.todate(this.txt_ret1_fecha.Value);
                    }
                    // The modified-document fields are written for every document type. For
                    // non-NC/ND types the code is 0, while establishment, emission point, sequence
                    // and authorization are still copied from their boxes as they stand.
                    newsri_compras.sri_compras.comp_docmodificado = tipodoc_mod;
                    newsri_compras.sri_compras.comp_estabmodificado = Mycls.toint(this.txt_doc_mod_estab.Value);
                    newsri_compras.sri_compras.comp_ptoemimodificado = Mycls.toint(this.txt_doc_mod_ptoemi.Value);
                    newsri_compras.sri_compras.comp_secmodificado = Mycls.tolng(this.txt_doc_mod_sec.Value);
                    newsri_compras.sri_compras.comp_autmodificado = this.txt_doc_mod_auth.Text;
                    // Payment forms are saved as the column-1 codes of the two combos; the earlier
                    // 1000 check treats code 0 as no form.
                    newsri_compras.sri_compras.comp_fpago1 = Mycls.toint(this.combo_fpago1.Columns[1].CellValue(this.combo_fpago1.SelectedIndex));
                    newsri_compras.sri_compras.comp_fpago2 = Mycls.toint(this.combo_fpago2.Columns[1].CellValue(this.combo_fpago2.SelectedIndex));
                    // A new header is sent with no error flag and an empty observation.
                    newsri_compras.sri_compras.comp_error = 0;
                    newsri_compras.sri_compras.comp_observacion = "";
                    int loopTo2 = this.grid_retenciones.Rows.Count - 1;
                    for (int rw = 1; rw <= loopTo2; rw++)
                    {
                        // Retention rows whose code column is an empty string are skipped, so
                        // blank rows in the grid do not become records.
                        if (this.grid_retenciones[rw, "codretair"].ToString() != "")
                        {
                            var newsri_compras_air = new mod_sri_compras_air();
                            newsri_compras_air.compair_id = Mycls.tolng(this.txt_id.Value);
                            newsri_compras_air.compair_anio = this.m_fecha_fin.Year;
                            newsri_compras_air.compair_mes = this.m_fecha_fin.Month;
                            newsri_compras_air.compair_codretair = this.grid_retenciones[rw, "codretair"].ToString();
                            newsri_compras_air.compair_baseimpair = Mycls.todec(this.grid_retenciones[rw, "baseimpair"]);
                            newsri_compras_air.compair_porcentajeair = Mycls.todec(this.grid_retenciones[rw, "porcentajeair"]);
                            newsri_compras_air.compair_valretair = Mycls.todec(this.grid_retenciones[rw, "valretair"]);
                            // The two remaining fields are always sent as zero because the grid
                            // has no columns for them.
                            newsri_compras_air.compair_imrentasoc = 0M;
                            newsri_compras_air.compair_anioutdiv = 0;
                            newsri_compras.sri_compras_air.Add(newsri_compras_air);
                        }
                    }
                    int loopTo3 = this.grid_reembolsos.Rows.Count - 1;
                    for (int rw = 1; rw <= loopTo3; rw++)
                    {
                        // Only reimbursement rows whose sequence is positive are saved; rows
                        // without a sequence are ignored even if they carry base amounts, although
                        // those amounts still counted toward the detail total checked above.
                        if (Mycls.tolng(this.grid_reembolsos[rw, "secuencial"]) > 0L)
                        {
                            var newsri_compras_reemb = new mod_sri_compras_reemb();
                            // The row's identification letter is mapped to a code: "R" gives 1,
                            // "C" gives 2, "P" gives 3 and anything else 0.
                            var idtipoprov = this.grid_reembolsos[rw, "tipoid"].ToString() == "R" ? 1 : (this.grid_reembolsos[rw, "tipoid"].ToString() == "C" ? 2 : (this.grid_reembolsos[rw, "tipoid"].ToString() == "P" ? 3 : 0));
                            newsri_compras_reemb.compr_id = Mycls.tolng(this.txt_id.Value);
                            newsri_compras_reemb.compr_anio = this.m_fecha_fin.Year;
                            newsri_compras_reemb.compr_mes = this.m_fecha_fin.Month;
                            newsri_compras_reemb.compr_tipocomprobantereemb = Mycls.toint(this.grid_reembolsos[rw, "comprobante"]);
                            newsri_compras_reemb.compr_tpidprovreemb = idtipoprov;
                            newsri_compras_reemb.compr_idprovreemb = this.grid_reembolsos[rw, "id"].ToString();
                            newsri_compras_reemb.compr_establecimientoreemb = Mycls.toint(this.grid_reembolsos[rw, "estab"]);
                            newsri_compras_reemb.compr_puntoemisionreemb = Mycls.toint(this.grid_reembolsos[rw, "punto"]);
                            newsri_compras_reemb.compr_secuencialreemb = Mycls.tolng(this.grid_reembolsos[rw, "secuencial"]);
                            newsri_compras_reemb.compr_fechaemisionreemb = Mycls.todate(this.grid_reembolsos[rw, "fecha"]);
                            newsri_compras_reemb.compr_autorizacionreemb = this.grid_reembolsos[rw, "autorizacion"].ToString();
                            newsri_compras_reemb.compr_baseimponiblereemb = Mycls.todec(this.grid_reembolsos[rw, "baseimp"]);
                            newsri_compras_reemb.compr_baseimpgravreemb = Mycls.todec(this.grid_reembolsos[rw, "baseimpgrav"]);
                            newsri_compras_reemb.compr_basenograivareemb = Mycls.todec(this.grid_reembolsos[rw, "baseimpnograv"]);
                            newsri_compras_reemb.compr_montoivaremb = Mycls.todec(this.grid_reembolsos[rw, "montoiva"]);
                            newsri_compras_reemb.compr_montoicereemb = Mycls.todec(this.grid_reembolsos[rw, "montoice"]);
                            newsri_compras.sri_compras_reemb.Add(newsri_compras_reemb);
                        }
                    }
                    // The whole group goes in one post to the sri_trans_compras_save action of
                    // srv_sri. The query sends esnuevo=1 when the form was opened in create state
                    // and esnuevo=0 otherwise.
                    var result = await clscom.Api_Post(newsri_compras, "srv_sri", "sri_trans_compras_save", ("esnuevo=" + (this.m_estado == e_estado.e_estado_crear ? "1" : "0")));
                    // Only a result marked valid counts as success. A response that is not valid
                    // leaves grabadocorrectamente false, so the buttons are enabled again and the
                    // form stays open.
                    if (result.valido)
                    {
                        grabadocorrectamente = true;
                        // The listing form is looked up by name and reloaded only if it is
                        // currently open.
                        var pantalla = (sri_trans_compras)sam3_core.FormaGetObj("sri_trans_compras");
                        if (pantalla != null)
                            pantalla.Lista_Cargar(true);
                    }
                }
                else
                {
                    // All messages are shown in one dialog, in the order the checks ran.
                    clscom.msgerror("[VERIFICACIONES] " + Environment.NewLine + verificaciones);
                }
            }
            catch (Exception ex)
            {
                // An exception anywhere in validation, record building or the post is reported
                // here. grabadocorrectamente stays false, so the form remains open and usable.
                clscom.msgerror_ex(ex);
            }
            if (grabadocorrectamente)
            {
                // m_mustclose is set before Close is called.
                this.m_mustclose = true;
                this.Close();
            }
            else
            {
                // This path runs after failed checks, a post that was not valid or an exception;
                // it undoes the spinner and button changes made before the post so the user can
                // correct the data and retry.
                this.loadcircle.Stop();
                this.cmd_grabar.Enabled = true;
                this.cmd_cancelar.Enabled = true;
            }
        }
    }
}
