using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace brilevia
{
    /// <summary>
    /// Lays out a text report (a ticket) from its XML definition and the data rows, and prints it
    /// line by line in a fixed-width font.
    ///
    /// The definition is a root element whose "width" attribute gives the characters per line
    /// (40 when absent), holding these elements in print order:
    ///   TextBox  value, align, valign, width, height: one text, cut or padded to width; height
    ///            (lines) with valign places the text inside a taller box.
    ///   Line     char: a full line of that character ("-" by default).
    ///   Table    source (0 main data, 1 to 3 the other tables) and Column children (field,
    ///            header, width, align): a header line when any column has a header, then one line
    ///            per data row.
    ///   Panel    groups other elements, printed in order.
    /// A value that starts with "=" is an expression where each Fields.name is replaced by that
    /// field of the first main data row (a Column's field reads its own row); other values are
    /// printed as written.
    /// </summary>
    public class sam3_reporting
    {
        private XElement m_report;
        private readonly JArray[] m_sources = new JArray[4];
        private int m_width = 40;

        /// <summary>
        /// Reads the report definition. An empty text leaves an empty report.
        /// </summary>
        public void ParseReportSource(string reportxml)
        {
            m_report = string.IsNullOrWhiteSpace(reportxml) ? null : XElement.Parse(reportxml);
            int width;
            m_width = (m_report != null && int.TryParse((string)m_report.Attribute("width"), out width) && width > 0) ? width : 40;
        }

        /// <summary>
        /// Sets the main data rows and up to three more tables; null leaves a table empty.
        /// </summary>
        public void SetDataSources(JArray datamain, JArray data1, JArray data2, JArray data3)
        {
            m_sources[0] = datamain;
            m_sources[1] = data1;
            m_sources[2] = data2;
            m_sources[3] = data3;
        }

        /// <summary>
        /// The report as text lines, laid out from the definition and the data.
        /// </summary>
        public List<string> RenderLines()
        {
            List<string> lines = new List<string>();
            if (m_report != null)
            {
                foreach (XElement el in m_report.Elements()) Render(el, lines);
            }
            return lines;
        }

        /// <summary>
        /// Prints the report on the printer of that name (its queue); an empty name uses the
        /// default printer. Throws when the printer does not exist.
        /// </summary>
        public void PrintReportEscPos(string impresora)
        {
            List<string> lines = RenderLines();
            using (PrintDocument doc = new PrintDocument())
            {
                if (!string.IsNullOrEmpty(impresora))
                {
                    doc.PrinterSettings.PrinterName = impresora;
                }
                if (!doc.PrinterSettings.IsValid)
                {
                    throw new InvalidPrinterException(doc.PrinterSettings);
                }
                doc.DocumentName = "TICKET";
                int next = 0;
                using (Font font = new Font(FontFamily.GenericMonospace, 8F))
                {
                    doc.PrintPage += (s, e) =>
                    {
                        float y = e.MarginBounds.Top;
                        float h = font.GetHeight(e.Graphics);
                        while (next < lines.Count && y + h <= e.MarginBounds.Bottom)
                        {
                            e.Graphics.DrawString(lines[next], font, Brushes.Black, e.MarginBounds.Left, y);
                            y += h;
                            next++;
                        }
                        e.HasMorePages = next < lines.Count;
                    };
                    doc.Print();
                }
            }
        }

        private void Render(XElement el, List<string> lines)
        {
            sam3_reporting_enum_elementtype tipo;
            if (!Enum.TryParse(el.Name.LocalName, true, out tipo)) return;
            switch (tipo)
            {
                case sam3_reporting_enum_elementtype.TextBox:
                    int width = Attr(el, "width", m_width);
                    List<string> text = Value((string)el.Attribute("value") ?? el.Value, Row(0, 0)).Replace("\r\n", "\n").Split('\n').Select(t => Fit(t, width, Align(el))).ToList();
                    int height = Attr(el, "height", text.Count);
                    int top = 0;
                    sam3_reporting_enum_valign valign;
                    Enum.TryParse((string)el.Attribute("valign") ?? "Top", true, out valign);
                    if (valign == sam3_reporting_enum_valign.Middle) top = Math.Max(0, (height - text.Count) / 2);
                    else if (valign == sam3_reporting_enum_valign.Bottom) top = Math.Max(0, height - text.Count);
                    for (int i = 0; i < Math.Max(height, text.Count); i++)
                    {
                        lines.Add(i >= top && i - top < text.Count ? text[i - top] : new string(' ', width));
                    }
                    break;
                case sam3_reporting_enum_elementtype.Line:
                    string c = (string)el.Attribute("char");
                    lines.Add(new string(string.IsNullOrEmpty(c) ? '-' : c[0], m_width));
                    break;
                case sam3_reporting_enum_elementtype.Table:
                    int source = Attr(el, "source", 0);
                    List<XElement> cols = el.Elements().Where(x => x.Name.LocalName.Equals("Column", StringComparison.OrdinalIgnoreCase)).ToList();
                    if (cols.Any(x => x.Attribute("header") != null))
                    {
                        lines.Add(string.Concat(cols.Select(x => Fit((string)x.Attribute("header") ?? "", Attr(x, "width", 10), Align(x)))));
                    }
                    JArray rows = source >= 0 && source < m_sources.Length ? m_sources[source] : null;
                    foreach (JObject row in rows?.OfType<JObject>() ?? Enumerable.Empty<JObject>())
                    {
                        lines.Add(string.Concat(cols.Select(x => Fit(Field(row, (string)x.Attribute("field")), Attr(x, "width", 10), Align(x)))));
                    }
                    break;
                case sam3_reporting_enum_elementtype.Panel:
                    foreach (XElement child in el.Elements()) Render(child, lines);
                    break;
            }
        }

        private JObject Row(int source, int index)
        {
            JArray rows = m_sources[source];
            return rows != null && rows.Count > index ? rows[index] as JObject : null;
        }

        private static string Field(JObject row, string field)
        {
            JToken v = (row == null || string.IsNullOrEmpty(field)) ? null : row[field];
            return v == null || v.Type == JTokenType.Null ? "" : v.Type == JTokenType.Date ? ((DateTime)v).ToString("dd/MM/yyyy") : v.ToString();
        }

        private static string Value(string expr, JObject row)
        {
            expr = expr ?? "";
            if (!expr.StartsWith("=")) return expr;
            string s = expr.Substring(1);
            // Longer names first, so Fields.total does not replace the start of Fields.total_iva.
            foreach (JProperty p in (row?.Properties() ?? Enumerable.Empty<JProperty>()).OrderByDescending(p => p.Name.Length))
            {
                s = s.Replace("Fields." + p.Name, Field(row, p.Name));
            }
            return s.Replace("\"", "");
        }

        private static sam3_reporting_enum_align Align(XElement el)
        {
            sam3_reporting_enum_align align;
            return Enum.TryParse((string)el.Attribute("align") ?? "Left", true, out align) ? align : sam3_reporting_enum_align.Left;
        }

        private static int Attr(XElement el, string name, int defaultvalue)
        {
            int v;
            return int.TryParse((string)el.Attribute(name), out v) && v >= 0 ? v : defaultvalue;
        }

        private static string Fit(string text, int width, sam3_reporting_enum_align align)
        {
            text = text ?? "";
            if (text.Length >= width) return text.Substring(0, width);
            int free = width - text.Length;
            switch (align)
            {
                case sam3_reporting_enum_align.Right:
                    return new string(' ', free) + text;
                case sam3_reporting_enum_align.Center:
                    return new string(' ', free / 2) + text + new string(' ', free - free / 2);
                default:
                    return text + new string(' ', free);
            }
        }
    }
}
