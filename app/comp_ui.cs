/*
 * Builds WinForms screens in code rather than in a designer. Put places any control on a parent at
 * a position and size and gives it the next tab index; Lbl and Btn wrap it for captions and
 * buttons. Compras walks the purchase layout table, finds each listed control among the form's
 * fields by reflection, places and styles it, and hands the detail grid to Columnas with the
 * purchase column specs. Columnas turns compact "name:Caption:type:width[:flags]" strings into
 * grid columns, and Mostrar later fills those columns from a JSON array, matching each column name
 * to a property of each element.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    /// <summary>
    /// Lays out the plain screens of purchases and payables that have no designer of their own: a
    /// caption, a control placed at x, y, a button, the columns of a grid, and the rows of a JSON
    /// array shown in a grid by column name.
    /// </summary>
    internal static class comp_ui
    {
        /// <summary>
        /// Captions are placed with an empty name and the default height of 20 from Put.
        /// </summary>
        public static Label Lbl(Control padre, string texto, int x, int y, int ancho = 90)
        {
            // TabStop is off, so tab navigation skips the caption even though Put still gives it a
            // tab index.
            return Put(padre, new Label { BorderStyle = BorderStyle.Fixed3D, TextAlign = ContentAlignment.MiddleLeft, Text = texto, TabStop = false }, "", x, y, ancho);
        }

        /// <summary>
        /// Returns the same control typed as T, so a caller can create, place and keep a control in
        /// one expression.
        /// </summary>
        public static T Put<T>(Control padre, T c, string nombre, int x, int y, int ancho, int alto = 20) where T : Control
        {
            c.Name = nombre;
            c.Location = new Point(x, y);
            c.Size = new Size(ancho, alto);
            // The tab index is the number of controls the parent held before this one, so tab
            // order follows the order of Put calls: a parent already holding 3 controls gives the
            // next one index 3.
            c.TabIndex = padre.Controls.Count;
            padre.Controls.Add(c);
            return c;
        }

        /// <summary>The detail columns of the purchase screens (data, liquidation and view).</summary>
        public static readonly string[] ColsCompras =
        {
            "tipoart:Tipo:S:45", "articulo:Artículo:S:90", "descripcion:Descripción:S:220", "categoria:Cat.:S:45", "sucursal:Suc.:I:35",
            "anexo:Anexo:L:60", "cantidad:Cantidad:N:70", "precio:Costo unit.:N:75", "parcial:Parcial:N:80:r", "desc_prc:% Desc.:N:55:h",
            "descuento:Descuento:N:70", "costo_liq:Costo liq.:N:75:h", "costo_final:Costo final:N:75:h", "iva_code:IVA:I:35",
            "iva_prc:% IVA:N:45:r", "ret_code:Ret.:S:45", "ret_prc:% Ret.:N:45", "cta_tipo:cta_tipo:S:0:h", "series:series:I:0:h",
            "tiposeries:tiposeries:S:0:h", "linea_seriecol2:linea_seriecol2:S:0:h", "linea_seriefelab:linea_seriefelab:D:0:h",
            "linea_seriefexpir:linea_seriefexpir:D:0:h", "orden_tipo:orden_tipo:S:0:h", "orden:orden:L:0:h", "orden_lin:orden_lin:I:0:h",
            "lineaid:lineaid:I:0:h", "valido:valido:I:0:h", "imp_articulo:imp_articulo:S:0:h", "imp_descripcion:imp_descripcion:S:0:h",
            "imp_temp:imp_temp:I:0:h", "ret_mod:ret_mod:I:0:h"
        };

        /// <summary>
        /// Where the purchase screens (data, liquidation and view) put each control they have:
        /// "name|x|y|width|height|flags|text", flags g inside groupBox1, d disabled, v hidden; a
        /// button's text may end in "~shortcut".
        /// </summary>
        private static readonly string[] LayoutCompras =
        {
            "Label2|6|6|89|||#Transacción:", "txt_comp_tipo|98|6|30||d|", "txt_comp_numero|131|6|73||d|", "label25|214|6|60|||Sucursal:",
            "txt_sucursal|278|6|39|||", "txt_sucursal_desc|320|6|180||d|", "label_estado|504|6|200|||", "C1Label13|640|2|260|26||",
            "loadcircle|905|2|40|40||", "pictureBox1|950|2|40|40||",
            "Label7|6|30|89|||Fecha registro:", "txt_fecha|98|30|90|||", "txt_hora|191|30|53|||", "Label13|250|30|68|||F. Emisión:",
            "txt_fechabl|322|30|90|||", "txt_emision|322|30|90|||", "cmd_cargarxml|420|29|128|22||Cargar XML [F8]",
            "label26|556|30|60|||Restring.:", "combo_restringido|620|30|174|||", "txt_reservado|620|30|174||d|",
            "Label6|6|54|89|||Sustento:", "combo_sustento|98|54|450|||", "txt_sustento|98|54|450||d|",
            "Label1|556|54|60|||Bodega:", "txt_bodega|620|54|39|||", "txt_bodega_desc|662|54|200||d|",
            "Label3|6|78|89|||Proveedor:", "txt_proveedor|98|78|61|||", "txt_proveedor_nombre|162|78|386||d|",
            "label_referencia|556|78|60|||Ingreso:", "txt_ref_bod|620|78|39||d|", "txt_ref_num|662|78|80||d|",
            "Label15|6|102|89|||Comprobante:", "combo_comprobante|98|102|450|||", "txt_comprobante|98|102|450||d|",
            "Label9|556|102|60|||Docum.:", "txt_doc_estab|620|102|39|||", "txt_doc_local|662|102|39|||", "txt_doc_secuencial|704|102|90|||",
            "Label4|6|126|89|||Autorización:", "txt_autorizacion|98|126|450|||", "Label14|556|126|60|||F. pago:",
            "combo_formapago|620|126|174|||", "txt_formapago|620|126|174||d|",
            "label_mod_comp|6|150|89|||Comp. mod.:", "combo_mod_comp|98|150|220|||", "txt_mod_comp|98|150|220||d|",
            "label_mod_auth|322|150|62|||Aut. mod.:", "txt_mod_auth|388|150|160|||", "label_mod_doc|556|150|60|||Doc. mod.:",
            "txt_mod_estab|620|150|39|||", "txt_mod_loc|662|150|39|||", "txt_mod_sec|704|150|90|||",
            "Label10|6|174|89|||Concepto:", "txt_concepto|98|174|450|||", "label_vencimiento|556|174|60|||Vence:", "txt_vence|620|174|90|||",
            "label_fpfinan1|716|174|50|||Financ.:", "combo_fpfinan1|770|174|186|||", "txt_fpfinan1|770|174|186||d|",
            "grid_detalle|6|200|986|220|||", "label27|6|424|89|||Art. proveedor:", "txt_imp_articulo|98|424|110|||",
            "txt_imp_descripcion|212|424|336|||", "txt_descripcion|556|424|436||d|", "groupBox1|6|448|650|100||Retenciones",
            "label16|8|18|80||g|Renta:", "txt_ret_renta_val|92|18|80||g|", "label18|8|42|80||g|IVA bienes:", "txt_ret_iva_bien_code|92|42|40||g|",
            "txt_ret_iva_bien_desc|136|42|160||gd|", "txt_ret_iva_bien_val|300|42|80||gd|", "label20|8|66|80||g|IVA servicios:",
            "txt_ret_iva_serv_code|92|66|40||g|", "txt_ret_iva_serv_desc|136|66|160||gd|", "txt_ret_iva_serv_val|300|66|80||gd|",
            "label23|392|18|70||g|Comp. ret.:", "txt_ret_doc_estab|466|18|34||g|", "txt_ret_doc_local|503|18|34||g|", "txt_ret_doc_sec|540|18|100||g|",
            "label24|392|42|70||g|Aut. ret.:", "txt_ret_doc_auth|466|42|174||g|", "label28|392|66|70||g|F. ret.:", "txt_ret_fecha|466|66|90||g|",
            "Label19|662|448|80|||Subtotal:", "txt_subtotal|746|448|100||d|", "Label11|662|472|80|||Descuento:", "txt_descuento|746|472|100||d|",
            "Label5|662|496|80|||IVA:", "txt_iva|746|496|100||d|", "label12|662|520|80|||Total ret.:", "txt_ret_total|746|520|100||d|",
            "label_costoliq|662|544|80||v|Costo liq.:", "txt_costoliq|746|544|100||dv|", "Label8|852|448|56|||Total:", "txt_total_factura|912|448|80||d|",
            "cmd_abonoscruces|852|471|140|22||Abonos/cruces [F6]", "txt_abonoscruces|912|496|80||d|", "label_saldo|852|520|56|||Saldo:",
            "txt_saldo|912|520|80||d|", "cmd_grabar|6|556|92|32||Grabar~CTRL-G", "cmd_cancelar|102|556|92|32||Cancelar~ESC",
            "cmd_cerrar|102|556|92|32||Cerrar~ESC", "cmd_datosats|198|556|100|32||Datos ATS~F9", "cmd_orden|302|561|110|22||Órdenes [F7]"
        };

        /// <summary>Names the form's controls, places each one the purchase layout lists and sets the detail grid's columns.</summary>
        public static void Compras(Form f, string titulo)
        {
            // Put renames every control the table lists, so this call matters for the form's
            // control fields the table leaves out.
            Nombres(f);
            // NonPublic is included because the form's control fields are not necessarily public.
            var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic;
            foreach (string e in LayoutCompras)
            {
                // The parts are name, x, y, width, height (may be empty), flags and text; every
                // entry in the table has all seven.
                string[] p = e.Split('|');
                // Entries naming a field the form lacks, or one holding null or a non-control, are
                // skipped, so one table serves forms with different control sets; entries that
                // share a place, such as txt_fechabl and txt_emision at 322,30, both land there if
                // the form has both.
                if (!(f.GetType().GetField(p[0], flags)?.GetValue(f) is Control c)) continue;
                // With flag g the control goes inside groupBox1, and its x and y are read from the
                // group's corner rather than the form's.
                Control padre = p[5].Contains("g") ? (Control)f.GetType().GetField("groupBox1", flags).GetValue(f) : f;
                // An empty height part means 20; "cmd_grabar|6|556|92|32" gives a 92 by 32 button.
                Put(padre, c, p[0], int.Parse(p[1]), int.Parse(p[2]), int.Parse(p[3]), p[4] == "" ? 20 : int.Parse(p[4]));
                // "Grabar~CTRL-G" splits into the text "Grabar" and the shortcut "CTRL-G"; "Cargar
                // XML [F8]" has no tilde, so t holds the whole text alone.
                string[] t = p[6].Split('~');
                // An empty text part leaves whatever text the control already has.
                if (t[0] != "") c.Text = t[0];
                if (c is tormerix.sam_button b)
                {
                    // A button with no tilde part, such as cmd_cargarxml, gets an empty shortcut.
                    b.ShortCut = t.Length > 1 ? t[1] : "";
                    // The icon is chosen by control name: save, cancel and salir for the three
                    // named buttons, files for every other button.
                    b.ImageIcon = p[0] == "cmd_grabar" ? tormerix.SamIcon.save : p[0] == "cmd_cancelar" ? tormerix.SamIcon.cancel : p[0] == "cmd_cerrar" ? tormerix.SamIcon.salir : tormerix.SamIcon.files;
                }
                else if (c is C1.Win.C1Input.C1Label)
                {
                    // This branch comes before the plain Label branch because the cast below shows
                    // the control is a Label too; with the branches swapped the title would get
                    // caption styling instead. Its table text is empty, and the caller's title is
                    // used.
                    c.Text = titulo;
                    c.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
                    ((Label)c).TextAlign = ContentAlignment.MiddleRight;
                }
                else if (c is Label l)
                {
                    // Same border and alignment that Lbl gives captions built in code.
                    l.BorderStyle = BorderStyle.Fixed3D;
                    l.TextAlign = ContentAlignment.MiddleLeft;
                }
                else if (c is C1.Win.C1List.C1Combo cb) cb.LimitToList = true;
                else if (c is C1.Win.C1FlexGrid.C1FlexGrid g) Columnas(g, ColsCompras);
                // Outside the else-if chain, so it runs after the type styling; only the date edit
                // named txt_hora switches to a 24-hour hours:minutes format.
                if (c is C1.Win.C1Input.C1DateEdit de && p[0] == "txt_hora")
                {
                    de.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
                    de.CustomFormat = "HH:mm";
                }
                // Flags are applied last, after any styling; "gd" puts a control in the group and
                // disables it, and "dv" disables and hides it.
                if (p[5].Contains("d")) c.Enabled = false;
                if (p[5].Contains("v")) c.Visible = false;
            }
            // No automatic scaling, so the table's pixel positions stay as written; the 1000 by
            // 596 client area holds the widest entry (grid at 6 plus 986) and the lowest buttons
            // (556 plus 32).
            f.AutoScaleMode = AutoScaleMode.None;
            f.ClientSize = new Size(1000, 596);
            f.FormBorderStyle = FormBorderStyle.FixedSingle;
            // KeyPreview lets the form see keys before the focused control, so the shortcut keys
            // on the buttons can be handled at form level.
            f.KeyPreview = true;
            f.MaximizeBox = false;
        }

        /// <summary>
        /// Sets icon, text and shortcut, then places the button at height 32 with a default width
        /// of 92, the same size the purchase table gives its main buttons.
        /// </summary>
        public static tormerix.sam_button Btn(Control padre, tormerix.sam_button b, string nombre, tormerix.SamIcon icono, string texto, string atajo, int x, int y, int ancho = 92)
        {
            b.ImageIcon = icono;
            b.Text = texto;
            b.ShortCut = atajo;
            return Put(padre, b, nombre, x, y, ancho, 32);
        }

        /// <summary>
        /// Sets the grid's columns, no fixed column, one heading row. Each entry is
        /// "name:Caption:type:width", type S text, N amount, I integer, L long, D date; a fifth
        /// part holds flags: r read-only, h hidden.
        /// </summary>
        public static void Columnas(C1.Win.C1FlexGrid.C1FlexGrid grid, params string[] columnas)
        {
            // Resets the grid: the column count becomes the number of specs, and with one row that
            // is also fixed, only the heading row is left, so any data rows are cleared.
            grid.Cols.Count = columnas.Length;
            grid.Cols.Fixed = 0;
            grid.Rows.Count = 1;
            grid.Rows.Fixed = 1;
            for (int i = 0; i < columnas.Length; i++)
            {
                // "parcial:Parcial:N:80:r" gives column parcial, caption Parcial, decimal with N2
                // format, width 80, not editable; "cta_tipo:cta_tipo:S:0:h" gives a zero-width
                // hidden text column.
                string[] p = columnas[i].Split(':');
                var c = grid.Cols[i];
                c.Name = p[0];
                c.Caption = p[1];
                // Any type letter other than N, I, L or D falls through to string.
                c.DataType = p[2] == "N" ? typeof(decimal) : p[2] == "I" ? typeof(int) : p[2] == "L" ? typeof(long) : p[2] == "D" ? typeof(DateTime) : typeof(string);
                if (p[2] == "N") c.Format = "N2";
                if (p[2] == "D") c.Format = "dd/MM/yyyy";
                c.Width = int.Parse(p[3]);
                // Without a fifth part a column is editable and visible; the flags combine, so
                // "rh" gives a read-only hidden column.
                c.AllowEditing = p.Length < 5 || !p[4].Contains("r");
                c.Visible = p.Length < 5 || !p[4].Contains("h");
            }
        }

        /// <summary>Gives each control field of the form that has no name its field's name.</summary>
        public static void Nombres(Form f)
        {
            foreach (var campo in f.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic))
            {
                // Only empty names are filled, so names already set are kept; fields holding null
                // or a non-control are passed over.
                if (campo.GetValue(f) is Control c && c.Name == "") c.Name = campo.Name;
            }
        }

        /// <summary>Adds one row per element of the array, filling the columns whose name the element has.</summary>
        public static void Mostrar(C1.Win.C1FlexGrid.C1FlexGrid grid, JArray filas)
        {
            // Keeps only the heading rows; a null array leaves the grid with no data rows.
            grid.Rows.Count = grid.Rows.Fixed;
            foreach (JToken f in filas ?? new JArray())
            {
                // The new row is always the last one; with one heading row the first element fills
                // row 1.
                grid.AddItem("");
                int r = grid.Rows.Count - 1;
                for (int c = 0; c < grid.Cols.Count; c++)
                {
                    // The element is read by the column's name; a missing property gives null and
                    // the cell stays empty.
                    JToken v = f[grid.Cols[c].Name];
                    // JSON null is skipped as well; date columns go through Mycls.todate, and
                    // every other value is passed to the grid as its plain object form.
                    if (v != null && v.Type != JTokenType.Null) grid[r, c] = grid.Cols[c].DataType == typeof(DateTime) ? (object)Mycls.todate(v) : v.ToObject<object>();
                }
            }
        }
    }
}
