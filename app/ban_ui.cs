using System;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Lays out the plain screens of banks, cash, accounting and tax that have no designer of their
    /// own: a caption, an input box, a button and a grid, each placed on its form at x, y.
    /// </summary>
    internal static class ban_ui
    {
        public static Label Etiqueta(Control padre, string texto, int x, int y, int ancho = 85)
        {
            var l = new Label { BorderStyle = BorderStyle.Fixed3D, Location = new Point(x, y), Size = new Size(ancho, 20), Text = texto, TextAlign = ContentAlignment.MiddleLeft };
            padre.Controls.Add(l);
            return l;
        }

        /// <summary>An input box; numeric ones show two decimals unless a format is given.</summary>
        public static T Campo<T>(Control padre, T c, int x, int y, int ancho, bool soloLectura = true, string formato = "##,###,##0.00") where T : C1.Win.C1Input.C1TextBox
        {
            c.AutoSize = false;
            c.ReadOnly = soloLectura;
            c.TabStop = !soloLectura;
            c.DisabledForeColor = Color.Black;
            c.BackColor = soloLectura ? Color.White : Color.FromArgb(255, 255, 254);
            c.Location = new Point(x, y);
            c.Size = new Size(ancho, 20);
            if (c is C1.Win.C1Input.C1NumericEdit)
            {
                c.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
                c.CustomFormat = formato;
                c.TextAlign = HorizontalAlignment.Right;
                c.Value = 0m;
            }
            else if (c is C1.Win.C1Input.C1DateEdit)
            {
                c.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            }
            else
            {
                c.CharacterCasing = CharacterCasing.Upper;
            }
            padre.Controls.Add(c);
            return c;
        }

        public static tormerix.sam_button Boton(Control padre, tormerix.SamIcon icono, string texto, string atajo, int x, int y, EventHandler click, int ancho = 100)
        {
            var b = new tormerix.sam_button { ImageIcon = icono, Text = texto, ShortCut = atajo, Location = new Point(x, y), Size = new Size(ancho, 32) };
            b.Click += click;
            padre.Controls.Add(b);
            return b;
        }

        /// <summary>A grid with one fixed row and column: columnas counts them all, entradas are the
        /// ColumnInfo entries of the columns after the fixed one.</summary>
        public static C1.Win.C1FlexGrid.C1FlexGrid Grilla(Control padre, int columnas, string entradas, int x, int y, int ancho, int alto)
        {
            var g = new C1.Win.C1FlexGrid.C1FlexGrid();
            ((System.ComponentModel.ISupportInitialize)g).BeginInit();
            g.ColumnInfo = columnas.ToString() + ",1,1,1,0,95,Columns:0{Width:14;}\t" + entradas;
            g.Location = new Point(x, y);
            g.Size = new Size(ancho, alto);
            g.Rows.DefaultSize = 21;
            ((System.ComponentModel.ISupportInitialize)g).EndInit();
            padre.Controls.Add(g);
            return g;
        }

        /// <summary>The spinner shown while a request is pending.</summary>
        public static tormerix.sam_spinner Espera(Control padre, int x, int y)
        {
            var s = new tormerix.sam_spinner { Location = new Point(x, y), Size = new Size(32, 32) };
            padre.Controls.Add(s);
            return s;
        }

        /// <summary>Names each control held in a field of the form after its field, as a designer
        /// does, so that the controls can be found by name.</summary>
        public static void Nombrar(Form f)
        {
            for (Type t = f.GetType(); t != typeof(Form); t = t.BaseType)
                foreach (var campo in t.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
                    if (campo.GetValue(f) is Control c && c.Name == "")
                        c.Name = campo.Name;
        }

        /// <summary>The usual settings of a screen built here: fixed size, keys seen by the form.</summary>
        public static void Forma(Form f, string nombre, string titulo, int ancho, int alto)
        {
            Nombrar(f);
            f.AutoScaleMode = AutoScaleMode.Font;
            f.ClientSize = new Size(ancho, alto);
            f.FormBorderStyle = FormBorderStyle.FixedSingle;
            f.KeyPreview = true;
            f.MaximizeBox = false;
            f.Name = nombre;
            f.Text = titulo;
            f.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
