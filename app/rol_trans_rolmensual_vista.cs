/*
 * Builds the payroll slip's shared controls at run time rather than in designer code. Crear sizes
 * the form, then creates each label, numeric box, text box, button and the spinner through Poner.
 * Poner names, places and adds each control, and also stores it by reflection in the form's field
 * of the same name, so the form's own code can use those fields only after Crear has run. The
 * editable flag switches on only the observation box, the four day-correction boxes, overtime and
 * income tax. Controls passed in propios are added last, on top of the rest.
 */
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1Input;
using tormerix;

namespace sam3_api
{
    /// <summary>
    /// The controls that the monthly payroll slip forms share (rol_trans_rolmensual_data edits a slip, rol_trans_rolmensual_ver shows one), built on the form into its fields of the same names.
    /// </summary>
    internal static class rol_trans_rolmensual_vista
    {
        /// <summary>
        /// Display formats: ENTERO shows whole numbers, DIAS two decimals, and VALOR thousands
        /// separators with two decimals, so 1234.5 shows as 1,234.50.
        /// </summary>
        private const string ENTERO = "0", DIAS = "0.00", VALOR = "##,###,##0.00";

        /// <summary>
        /// Tab indexes 23, 31, 42 and 43 are left free for the calling form's own controls. Any
        /// property the caller sets after Crear returns, such as a new tab index or text on
        /// cmd_cancelar, overrides what is set here.
        /// </summary>
        internal static void Crear(Form forma, bool editable, params Control[] propios)
        {
            forma.AutoScaleDimensions = new SizeF(6F, 13F);
            forma.AutoScaleMode = AutoScaleMode.Font;
            forma.ClientSize = new Size(750, 490);
            forma.KeyPreview = true;
            Etiqueta(forma, "Label1", "Sucursal:", 10, 10, 75);
            Numero(forma, "txt_sucursal", ENTERO, 90, 10, 40, 0, false);
            Texto(forma, "txt_sucursal_nombre", 135, 10, 200, 1, false);
            Etiqueta(forma, "label10", "Número:", 350, 10, 55);
            Numero(forma, "txt_numero", ENTERO, 410, 10, 80, 2, false);
            Etiqueta(forma, "label9", "Periodo:", 10, 36, 75);
            Numero(forma, "txt_anio", ENTERO, 90, 36, 50, 3, false);
            Texto(forma, "txt_periodo", 145, 36, 120, 4, false);
            Numero(forma, "txt_quincena", ENTERO, 270, 36, 30, 5, false);
            Etiqueta(forma, "label2", "Empleado:", 10, 62, 75);
            Numero(forma, "txt_empleado", ENTERO, 90, 62, 70, 6, false);
            Texto(forma, "txt_empleado_nombre", 165, 62, 330, 7, false);
            Etiqueta(forma, "label6", "Observación:", 10, 88, 75);
            // MaxLength 200 is set whether or not the box is editable.
            Texto(forma, "txt_observacion", 90, 88, 405, 8, editable).MaxLength = 200;
            Etiqueta(forma, "label4", "Sueldo básico:", 10, 114, 75);
            Numero(forma, "txt_sueldo_basico", VALOR, 90, 114, 90, 9, false);
            Etiqueta(forma, "label3", "Sueldo empleado:", 200, 114, 95);
            Numero(forma, "txt_sueldo_empleado", VALOR, 300, 114, 90, 10, false);
            Etiqueta(forma, "label_jornal", "-", 10, 140, 480);
            Etiqueta(forma, "label7", "Días del periodo", 10, 170, 120);
            Numero(forma, "txt_dias_periodo", DIAS, 135, 170, 60, 11, false);
            Etiqueta(forma, "label5", "Días faltados", 10, 196, 120);
            // With editable true, the days absent, sick, vacation and correction boxes accept
            // input; days of the period and days worked stay disabled either way.
            Numero(forma, "txt_dias_faltados", DIAS, 135, 196, 60, 12, editable);
            Etiqueta(forma, "label12", "Días enfermedad", 10, 222, 120);
            Numero(forma, "txt_dias_enfermedad", DIAS, 135, 222, 60, 13, editable);
            Etiqueta(forma, "label13", "Días vacaciones", 10, 248, 120);
            Numero(forma, "txt_dias_vacaciones", DIAS, 135, 248, 60, 14, editable);
            Etiqueta(forma, "label33", "Corrección de días", 10, 274, 120);
            Numero(forma, "txt_dias_correccion", DIAS, 135, 274, 60, 15, editable);
            Etiqueta(forma, "label11", "Días laborados", 10, 300, 120);
            Numero(forma, "txt_dias_laborados", DIAS, 135, 300, 60, 16, false);
            // Negrita returns a new Font on each call, so each heading owns its own font object.
            Etiqueta(forma, "label14", "INGRESOS", 250, 144, 230).Font = Negrita();
            Etiqueta(forma, "label15", "Sueldo laborado", 250, 170, 140);
            Numero(forma, "txt_ing_sueldolab", VALOR, 395, 170, 85, 17, false);
            Etiqueta(forma, "label16", "Incremento sit. geográfica", 250, 196, 140);
            Numero(forma, "txt_ing_incrementsitgeo", VALOR, 395, 196, 85, 18, false);
            Etiqueta(forma, "label17", "Horas extras", 250, 222, 140);
            Numero(forma, "txt_ing_horasext", VALOR, 395, 222, 85, 19, editable);
            Etiqueta(forma, "label18", "Subsidio enfermedad", 250, 248, 140);
            Numero(forma, "txt_ing_enfermedad", VALOR, 395, 248, 85, 20, false);
            Etiqueta(forma, "label19", "Otros ingresos", 250, 274, 140);
            Numero(forma, "txt_ing_otros", VALOR, 395, 274, 85, 21, false);
            Etiqueta(forma, "label20", "Total ingresos", 250, 300, 140);
            Numero(forma, "txt_ing_total", VALOR, 395, 300, 85, 22, false);
            Etiqueta(forma, "label21", "EGRESOS", 500, 144, 240).Font = Negrita();
            Etiqueta(forma, "label22", "Aporte IESS", 500, 170, 140);
            Numero(forma, "txt_egr_iess", VALOR, 655, 170, 85, 24, false);
            Etiqueta(forma, "label23", "Impuesto a la renta", 500, 196, 140);
            Numero(forma, "txt_egr_renta", VALOR, 655, 196, 85, 25, editable);
            Etiqueta(forma, "label24", "Reducción emergencia", 500, 222, 140);
            Numero(forma, "txt_egr_reduccemerg", VALOR, 655, 222, 85, 26, false);
            Etiqueta(forma, "label25", "Anticipo de quincena", 500, 248, 140);
            Numero(forma, "txt_egr_antquinc", VALOR, 655, 248, 85, 27, false);
            Etiqueta(forma, "label34", "Cobertura cónyuge", 500, 274, 140);
            Numero(forma, "txt_egr_cobertconyuge", VALOR, 655, 274, 85, 28, false);
            Etiqueta(forma, "label27", "Otros egresos", 500, 300, 140);
            Numero(forma, "txt_egr_otros", VALOR, 655, 300, 85, 29, false);
            Etiqueta(forma, "label28", "Total egresos", 500, 326, 140);
            Numero(forma, "txt_egr_total", VALOR, 655, 326, 85, 30, false);
            Etiqueta(forma, "label29", "PROVISIONES", 10, 370, 230).Font = Negrita();
            Etiqueta(forma, "label30", "Décimo tercero", 10, 396, 140);
            Numero(forma, "txt_prov_decterc", VALOR, 155, 396, 85, 32, false);
            Etiqueta(forma, "label31", "Décimo cuarto", 250, 396, 140);
            Numero(forma, "txt_prov_deccuart", VALOR, 395, 396, 85, 33, false);
            Etiqueta(forma, "label32", "Aporte patronal", 490, 396, 140);
            Numero(forma, "txt_prov_patronal", VALOR, 635, 396, 85, 34, false);
            Etiqueta(forma, "label8", "Fondo de reserva", 10, 422, 140);
            Numero(forma, "txt_prov_fondreserva", VALOR, 155, 422, 85, 35, false);
            Etiqueta(forma, "label26", "Vacaciones", 250, 422, 140);
            Numero(forma, "txt_prov_vacaciones", VALOR, 395, 422, 85, 36, false);
            // The provisions total has no label of its own and sits in the last column of the
            // second provisions row.
            Numero(forma, "txt_prov_total", VALOR, 635, 422, 85, 37, false);
            // The net amount box is placed under total expenses at y 344 and is the only numeric
            // box in bold.
            Numero(forma, "txt_total_arecibir", VALOR, 655, 344, 85, 38, false).Font = Negrita();
            Boton(forma, "cmd_veringresos", "Ingresos", SamIcon.dollar, 10, 450, 120, 39).ShortCut = "F7";
            Boton(forma, "cmd_veregresos", "Egresos", SamIcon.payment, 135, 450, 120, 40).ShortCut = "F8";
            Boton(forma, "cmd_jornalver", "Ver jornal", SamIcon.clockcal, 260, 450, 120, 41);
            // cmd_cancelar gets the text Cancelar and tab index 44 here; the read-only slip
            // replaces both after Crear returns.
            Boton(forma, "cmd_cancelar", "Cancelar", SamIcon.cancel, 640, 450, 100, 44).ShortCut = "ESC";
            // The spinner is 50 wide and 45 tall and is kept out of the tab order.
            Poner(forma, new sam_spinner(), "loadcircle", 690, 100, 50, 45).TabStop = false;
            // The caller's controls are added after the shared ones and brought to front, so where
            // they overlap they draw above them.
            foreach (Control c in propios)
            {
                forma.Controls.Add(c);
                c.BringToFront();
            }
        }

        /// <summary>
        /// Precondition: the form's runtime type must declare a non-public instance field named
        /// nombre whose type accepts T; otherwise GetField returns null and the call throws.
        /// Internal fields count as non-public for reflection.
        /// </summary>
        private static T Poner<T>(Form forma, T c, string nombre, int x, int y, int ancho, int alto) where T : Control
        {
            c.Name = nombre;
            c.Location = new Point(x, y);
            c.Size = new Size(ancho, alto);
            // Assigning the field lets the form's handlers and event wiring reach the control by
            // name, as if designer code had created it.
            forma.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(forma, c);
            forma.Controls.Add(c);
            // Each new control goes to the top of the z-order, so a later control covers an
            // earlier one where they overlap.
            c.BringToFront();
            return c;
        }

        private static Label Etiqueta(Form forma, string nombre, string texto, int x, int y, int ancho)
        {
            // All labels are 20 pixels tall, matching the input boxes.
            Label l = Poner(forma, new Label(), nombre, x, y, ancho, 20);
            l.TextAlign = ContentAlignment.MiddleLeft;
            l.TabStop = false;
            l.Text = texto;
            return l;
        }

        private static C1NumericEdit Numero(Form forma, string nombre, string formato, int x, int y, int ancho, int tab, bool activo)
        {
            C1NumericEdit n = new C1NumericEdit();
            ((ISupportInitialize)n).BeginInit();
            n.CustomFormat = formato;
            n.FormatType = FormatTypeEnum.CustomFormat;
            n.DisplayFormat.CustomFormat = formato;
            n.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            // NullText makes an empty value display as 0.
            n.NullText = "0";
            n.TextAlign = HorizontalAlignment.Right;
            n.VisibleButtons = DropDownControlButtonFlags.None;
            n.DisabledForeColor = Color.Black;
            // Disabled boxes keep black text through DisabledForeColor, so their values stay
            // readable.
            n.Enabled = activo;
            n.TabIndex = tab;
            Poner(forma, n, nombre, x, y, ancho, 20);
            ((ISupportInitialize)n).EndInit();
            return n;
        }

        private static C1TextBox Texto(Form forma, string nombre, int x, int y, int ancho, int tab, bool activo)
        {
            C1TextBox t = new C1TextBox();
            ((ISupportInitialize)t).BeginInit();
            t.DisabledForeColor = Color.Black;
            // Text boxes turn typed letters to upper case.
            t.CharacterCasing = CharacterCasing.Upper;
            t.Enabled = activo;
            t.TabIndex = tab;
            Poner(forma, t, nombre, x, y, ancho, 20);
            ((ISupportInitialize)t).EndInit();
            return t;
        }

        private static sam_button Boton(Form forma, string nombre, string texto, SamIcon icono, int x, int y, int ancho, int tab)
        {
            // Buttons are 32 pixels tall with 24-pixel icons; any shortcut is set by the caller on
            // the returned button.
            sam_button b = Poner(forma, new sam_button(), nombre, x, y, ancho, 32);
            b.ImageIcon = icono;
            b.ImageIconSize = SamIconSize.Icon24;
            b.TabIndex = tab;
            b.Text = texto;
            return b;
        }

        private static Font Negrita() => new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
    }
}
