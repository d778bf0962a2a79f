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
        public static Label Lbl(Control padre, string texto, int x, int y, int ancho = 90)
        {
            return Put(padre, new Label { BorderStyle = BorderStyle.Fixed3D, TextAlign = ContentAlignment.MiddleLeft, Text = texto, TabStop = false }, "", x, y, ancho);
        }

        public static T Put<T>(Control padre, T c, string nombre, int x, int y, int ancho, int alto = 20) where T : Control
        {
            c.Name = nombre;
            c.Location = new Point(x, y);
            c.Size = new Size(ancho, alto);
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
            grid.Cols.Count = columnas.Length;
            grid.Cols.Fixed = 0;
            grid.Rows.Count = 1;
            grid.Rows.Fixed = 1;
            for (int i = 0; i < columnas.Length; i++)
            {
                string[] p = columnas[i].Split(':');
                var c = grid.Cols[i];
                c.Name = p[0];
                c.Caption = p[1];
                c.DataType = p[2] == "N" ? typeof(decimal) : p[2] == "I" ? typeof(int) : p[2] == "L" ? typeof(long) : p[2] == "D" ? typeof(DateTime) : typeof(string);
                if (p[2] == "N") c.Format = "N2";
                if (p[2] == "D") c.Format = "dd/MM/yyyy";
                c.Width = int.Parse(p[3]);
                c.AllowEditing = p.Length < 5 || !p[4].Contains("r");
                c.Visible = p.Length < 5 || !p[4].Contains("h");
            }
        }

        /// <summary>Gives each control field of the form that has no name its field's name.</summary>
        public static void Nombres(Form f)
        {
            foreach (var campo in f.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic))
            {
                if (campo.GetValue(f) is Control c && c.Name == "") c.Name = campo.Name;
            }
        }

        /// <summary>Adds one row per element of the array, filling the columns whose name the element has.</summary>
        public static void Mostrar(C1.Win.C1FlexGrid.C1FlexGrid grid, JArray filas)
        {
            grid.Rows.Count = grid.Rows.Fixed;
            foreach (JToken f in filas ?? new JArray())
            {
                grid.AddItem("");
                int r = grid.Rows.Count - 1;
                for (int c = 0; c < grid.Cols.Count; c++)
                {
                    JToken v = f[grid.Cols[c].Name];
                    if (v != null && v.Type != JTokenType.Null) grid[r, c] = grid.Cols[c].DataType == typeof(DateTime) ? (object)Mycls.todate(v) : v.ToObject<object>();
                }
            }
        }
    }
}
