using System;
using System.Globalization;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    /// <summary>
    /// Conversions and small helpers used by every screen. The values come from editors, grid
    /// cells, DataRows and JSON, so each function takes an object and accepts null, DBNull, JSON
    /// tokens and text. Anything that does not convert gives the type's empty value (0, "",
    /// DateTime.MinValue, TimeSpan.Zero) instead of throwing.
    /// </summary>
    public static class Mycls
    {
        private static readonly string[] m_dateformats =
        {
            "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm",
            "dd/MM/yyyy", "dd/MM/yyyy HH:mm:ss", "dd/MM/yyyy HH:mm", "d/M/yyyy", "d/M/yyyy H:mm:ss", "d/M/yyyy H:mm"
        };
        private static readonly string[] m_timeformats = { "HH:mm:ss", "HH:mm", "H:mm:ss", "H:mm", "HH:mm:ss.FFFFFFF" };
        private static readonly string[] m_months =
        {
            "ENERO", "FEBRERO", "MARZO", "ABRIL", "MAYO", "JUNIO", "JULIO", "AGOSTO", "SEPTIEMBRE", "OCTUBRE", "NOVIEMBRE", "DICIEMBRE"
        };
        private static readonly string[] m_days = { "DOMINGO", "LUNES", "MARTES", "MIERCOLES", "JUEVES", "VIERNES", "SABADO" };

        /// <summary>
        /// The plain value behind v: a JSON value gives what it holds, DBNull and other JSON
        /// tokens (objects, arrays, null) give null.
        /// </summary>
        private static object raw(object v)
        {
            if (v is JValue jv) return jv.Value;
            if (v is JToken || v is DBNull) return null;
            return v;
        }

        /// <summary>
        /// Reads v as a decimal. Text is read with "." as the decimal point first and with the
        /// machine's culture second; booleans count as 1 and 0.
        /// </summary>
        private static bool trydec(object v, out decimal result)
        {
            result = 0M;
            v = raw(v);
            switch (v)
            {
                case null:
                    return false;
                case decimal d:
                    result = d;
                    return true;
                case bool b:
                    result = b ? 1M : 0M;
                    return true;
                case double db:
                    if (double.IsNaN(db) || double.IsInfinity(db)) return false;
                    try { result = (decimal)db; return true; } catch (OverflowException) { return false; }
                case float fl:
                    if (float.IsNaN(fl) || float.IsInfinity(fl)) return false;
                    try { result = (decimal)fl; return true; } catch (OverflowException) { return false; }
                case string s:
                    s = s.Trim();
                    return decimal.TryParse(s, NumberStyles.Number | NumberStyles.AllowExponent, CultureInfo.InvariantCulture, out result)
                        || decimal.TryParse(s, NumberStyles.Number, CultureInfo.CurrentCulture, out result);
                case DateTime _:
                case TimeSpan _:
                    return false;
                case IConvertible c:
                    try { result = c.ToDecimal(CultureInfo.InvariantCulture); return true; } catch (Exception) { return trydec(v.ToString(), out result); }
                default:
                    return trydec(v.ToString(), out result);
            }
        }

        // NUMEROS

        /// <summary>
        /// Whole number of v; decimals are cut off (2.7 gives 2), and values outside the int range
        /// or that do not convert give 0.
        /// </summary>
        public static int toint(this object v)
        {
            if (!trydec(v, out decimal d)) return 0;
            d = decimal.Truncate(d);
            return (d > int.MaxValue || d < int.MinValue) ? 0 : (int)d;
        }

        /// <summary>
        /// Like toint for the long range.
        /// </summary>
        public static long tolng(this object v)
        {
            if (!trydec(v, out decimal d)) return 0L;
            d = decimal.Truncate(d);
            return (d > long.MaxValue || d < long.MinValue) ? 0L : (long)d;
        }

        /// <summary>
        /// Decimal value of v, unrounded; 0 when it does not convert.
        /// </summary>
        public static decimal todec(this object v)
        {
            return trydec(v, out decimal d) ? d : 0M;
        }

        /// <summary>
        /// Rounds to the given decimals with halves going away from zero, as money is rounded
        /// (2.345 gives 2.35, -2.345 gives -2.35).
        /// </summary>
        public static decimal round(object v, int decimales)
        {
            return Math.Round(todec(v), decimales, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// True when v is text that reads as a plain number: optional sign, digits and one "."
        /// (" 12.5 " and "-3" pass; "1,000", "1e3" and "" do not).
        /// </summary>
        public static bool isnumeric(object v)
        {
            v = raw(v);
            if (v == null || v is bool) return false;
            if (!(v is string) && v is IConvertible && !(v is char) && !(v is DateTime)) return trydec(v, out _);
            return decimal.TryParse(v.ToString(), NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out _);
        }

        /// <summary>
        /// A "nice" axis step for a chart: value rounded up to 1, 2 or 5 times a power of ten
        /// (870 gives 1000, 1000 gives 1000, 1300 gives 2000). Zero or less gives 1.
        /// </summary>
        public static double RedondearEscala(double valor)
        {
            if (double.IsNaN(valor) || double.IsInfinity(valor) || valor <= 0) return 1;
            double magnitud = Math.Pow(10, Math.Floor(Math.Log10(valor)));
            double fraccion = valor / magnitud;
            double paso = fraccion <= 1 ? 1 : fraccion <= 2 ? 2 : fraccion <= 5 ? 5 : 10;
            return paso * magnitud;
        }

        // LOGICOS

        /// <summary>
        /// True for true, nonzero numbers and the texts "true", "s" and "si" in any case.
        /// </summary>
        public static bool tobool(object v)
        {
            v = raw(v);
            if (v == null) return false;
            if (v is bool b) return b;
            if (v is string s)
            {
                s = s.Trim().ToUpperInvariant();
                if (s == "TRUE" || s == "S" || s == "SI") return true;
                if (s == "FALSE" || s == "N" || s == "NO" || s == "") return false;
            }
            return todec(v) != 0M;
        }

        /// <summary>
        /// True when v is null or DBNull (a JSON null counts too).
        /// </summary>
        public static bool isdbnull(object v)
        {
            return v == null || v is DBNull || (v is JToken jt && jt.Type == JTokenType.Null);
        }

        // TEXTOS

        /// <summary>
        /// True when v is null, DBNull, a JSON null or text that is empty or only blanks.
        /// </summary>
        public static bool isstrnullempty(object v)
        {
            if (v is JToken jt && !(jt is JValue)) return false;
            v = raw(v);
            return v == null || string.IsNullOrWhiteSpace(v.ToString());
        }

        /// <summary>
        /// Text of v cut to at most longitud characters; null gives "".
        /// </summary>
        public static string stringfix(object v, int longitud)
        {
            string s = raw(v)?.ToString() ?? "";
            return (longitud >= 0 && s.Length > longitud) ? s.Substring(0, longitud) : s;
        }

        /// <summary>
        /// The character with the given code as a one-letter string, as in Char(13) for a
        /// carriage return.
        /// </summary>
        public static string Char(int codigo)
        {
            return ((char)codigo).ToString();
        }

        /// <summary>
        /// Prepares typed text to go as one value in a query string: blanks at the ends are
        /// removed and the rest is escaped, so "&amp;", "=", "#" or spaces cannot break the request.
        /// </summary>
        public static string apiparamsendclean(string texto)
        {
            return Uri.EscapeDataString((texto ?? "").Trim());
        }

        // FECHAS

        /// <summary>
        /// Date of v. Text is read as yyyy-MM-dd or dd/MM/yyyy, with or without a time; anything
        /// that is not a date gives DateTime.MinValue.
        /// </summary>
        public static DateTime todate(this object v)
        {
            v = raw(v);
            switch (v)
            {
                case null:
                    return DateTime.MinValue;
                case DateTime d:
                    return d;
                case DateTimeOffset dto:
                    return dto.DateTime;
                case string s:
                    s = s.Trim();
                    if (DateTime.TryParseExact(s, m_dateformats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out DateTime r)) return r;
                    if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out r)) return r.Kind == DateTimeKind.Utc ? r.ToLocalTime() : r;
                    return DateTime.MinValue;
                default:
                    return DateTime.MinValue;
            }
        }

        /// <summary>
        /// True when v is a real date: it converts and is later than 1900-01-01, so empty values,
        /// DateTime.MinValue and the 1900-01-01 placeholder are not valid.
        /// </summary>
        public static bool isdatevalid(object v)
        {
            DateTime d = todate(v);
            return d.Date > new DateTime(1900, 1, 1) && d.Date < DateTime.MaxValue.Date;
        }

        /// <summary>
        /// First day of the month of v, at midnight.
        /// </summary>
        public static DateTime datebeginofmonth(object v)
        {
            DateTime d = todate(v);
            return new DateTime(d.Year, d.Month, 1);
        }

        /// <summary>
        /// Last day of the month of v, at midnight (2024-02-10 gives 2024-02-29).
        /// </summary>
        public static DateTime dateendofmonth(this object v)
        {
            DateTime d = todate(v);
            return new DateTime(d.Year, d.Month, DateTime.DaysInMonth(d.Year, d.Month));
        }

        /// <summary>
        /// 31 December of the year of v, at midnight.
        /// </summary>
        public static DateTime dateendofyear(object v)
        {
            return new DateTime(todate(v).Year, 12, 31);
        }

        /// <summary>
        /// Whole units from desde to hasta, negative when hasta is earlier. "D" counts calendar
        /// days between the two dates (the 1st to the 3rd gives 2), "H" hours, "m" (or "n")
        /// minutes and "S" seconds; the part of a unit not yet complete is dropped.
        /// </summary>
        public static int datediff(string intervalo, DateTime desde, DateTime hasta)
        {
            switch (intervalo)
            {
                case "D":
                case "d":
                    return (hasta.Date - desde.Date).Days;
                case "H":
                case "h":
                    return (int)(hasta - desde).TotalHours;
                case "m":
                case "n":
                    return (int)(hasta - desde).TotalMinutes;
                case "S":
                case "s":
                    return (int)(hasta - desde).TotalSeconds;
                default:
                    throw new ArgumentException("Intervalo no soportado: " + intervalo, nameof(intervalo));
            }
        }

        /// <summary>
        /// Spanish name of the weekday of fecha in capitals, such as "LUNES".
        /// </summary>
        public static string datedayofweek(DateTime fecha)
        {
            return m_days[(int)fecha.DayOfWeek];
        }

        /// <summary>
        /// Spanish name of month 1 to 12 in capitals, such as "ENERO"; other numbers give "".
        /// </summary>
        public static string datenameofmonth(int mes)
        {
            return (mes >= 1 && mes <= 12) ? m_months[mes - 1] : "";
        }

        // HORAS

        /// <summary>
        /// v as a date and time. A date keeps its date and time; a time of day alone (a TimeSpan
        /// or text such as "20:30") is placed on today's date. Anything else gives
        /// DateTime.MinValue.
        /// </summary>
        public static DateTime totime_dat(object v)
        {
            object r = raw(v);
            if (r is TimeSpan ts) return DateTime.Today.Add(ts);
            if (r is string s && DateTime.TryParseExact(s.Trim(), m_timeformats, CultureInfo.InvariantCulture, DateTimeStyles.NoCurrentDateDefault, out DateTime t))
            {
                return DateTime.Today.Add(t.TimeOfDay);
            }
            return todate(r);
        }

        /// <summary>
        /// A time read from the server (a time of day or a date with time) as a DateTime, with
        /// the same rules as totime_dat.
        /// </summary>
        public static DateTime totime_tst(object v)
        {
            return totime_dat(v);
        }

        /// <summary>
        /// Time of day of v: a TimeSpan as it is, the time part of a date, or text such as
        /// "08:30"; anything else gives TimeSpan.Zero.
        /// </summary>
        public static TimeSpan totimespan(object v)
        {
            object r = raw(v);
            if (r is TimeSpan ts) return ts;
            if (r is string s && TimeSpan.TryParse(s.Trim(), CultureInfo.InvariantCulture, out TimeSpan parsed)) return parsed;
            if (r == null) return TimeSpan.Zero;
            DateTime d = totime_dat(r);
            return d == DateTime.MinValue ? TimeSpan.Zero : d.TimeOfDay;
        }
    }
}
