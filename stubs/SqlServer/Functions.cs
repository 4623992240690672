// Stands in for SQL Server: its built-in functions (dates, CONVERT, LEN, CHARINDEX, LIKE, case-insensitive collation) as SQLite functions.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    static class Functions
    {
        static readonly DateTime Zero = new DateTime(1900, 1, 1);

        static readonly string[] IsoFormats =
        {
            "yyyy-M-d H:m:s.FFFFFFF", "yyyy-M-d H:m:s", "yyyy-M-d H:m", "yyyy-M-d", "yyyy-M-dTH:m:s.FFFFFFF", "yyyy-M-dTH:m:s",
            "M/d/yyyy H:m:s.FFFFFFF", "M/d/yyyy H:m:s", "M/d/yyyy h:m:s tt", "M/d/yyyy H:m", "M/d/yyyy",
            "yyyyMMdd", "yyyyMMdd H:m:s", "H:m:s.FFFFFFF", "H:m:s", "H:m", "MMM d yyyy h:mmtt", "MMM d yyyy"
        };

        static readonly string[] DmyFormats = { "d/M/yyyy H:m:s", "d/M/yyyy", "d/M/yy", "d.M.yyyy", "d-M-yyyy" };

        public static string FormatDate(DateTime d)
        {
            return d.ToString(d.Millisecond != 0 ? "yyyy-MM-dd HH:mm:ss.fff" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        public static bool TryParseDate(string s, int? style, out DateTime d)
        {
            s = Regex.Replace(s.Trim(), @"\s*-\s*", "-");
            s = Regex.Replace(s, @"\s+", " ");
            // Only styles 103, 3, 104 and 105 read the day first. With any other style, or with
            // none, the month-first and ISO patterns apply whatever SET DATEFORMAT or the session
            // language say, while SQL Server follows those settings when no style is given.
            if (style == 103 || style == 3 || style == 104 || style == 105)
            {
                if (DateTime.TryParseExact(s, DmyFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d))
                    return true;
            }
            if (DateTime.TryParseExact(s, IsoFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces | DateTimeStyles.NoCurrentDateDefault, out d))
            {
                if (d.Year == 1 && d.Month == 1 && d.Day == 1 && s.IndexOf('-') < 0 && s.IndexOf('/') < 0 && s.Length <= 16)
                    d = Zero + d.TimeOfDay;
                return true;
            }
            return false;
        }

        public static DateTime? ToDate(object v)
        {
            if (v == null || v is DBNull)
                return null;
            if (v is long l)
                return Zero.AddDays(l);
            if (v is double f)
                return Zero.AddDays(f);
            DateTime d;
            if (v is string s && TryParseDate(s, null, out d))
                return d;
            return null;
        }

        static object Null(object v)
        {
            return v is DBNull ? null : v;
        }

        public static void Register(SqliteConnection cn)
        {
            cn.CreateCollation("NOCASE", (a, b) => string.Compare(a, b, StringComparison.OrdinalIgnoreCase));
            cn.CreateFunction<object, object, object>("like", (p, v) => Like(p, v, null));
            cn.CreateFunction<object, object, object, object>("like", (p, v, e) => Like(p, v, e));
            cn.CreateFunction<object, object>("YEAR", v => ToDate(v)?.Year);
            cn.CreateFunction<object, object>("MONTH", v => ToDate(v)?.Month);
            cn.CreateFunction<object, object>("DAY", v => ToDate(v)?.Day);
            cn.CreateFunction<object>("GETDATE", () => FormatDate(DateTime.Now));
            cn.CreateFunction<object>("GETUTCDATE", () => FormatDate(DateTime.UtcNow));
            // The GUID text is lowercase, while SQL Server shows a uniqueidentifier in uppercase
            // when it is converted to a string.
            cn.CreateFunction<object>("NEWID", () => Guid.NewGuid().ToString());
            cn.CreateFunction<object, object>("LEN", v => Null(v) == null ? (object)null : Text(v).TrimEnd(' ').Length);
            cn.CreateFunction<object, object, object>("CHARINDEX", (f, s) => CharIndex(f, s, 1L));
            cn.CreateFunction<object, object, object, object>("CHARINDEX", (f, s, st) => CharIndex(f, s, st));
            cn.CreateFunction<object, object, object>("DATEPART", (p, v) => DatePart(p as string, ToDate(v)));
            cn.CreateFunction<object, object, object, object>("DATEADD", DateAdd);
            cn.CreateFunction<object, object, object, object>("DATEDIFF", (p, a, b) => DateDiff(p as string, ToDate(a), ToDate(b)));
            cn.CreateFunction<object, object, object, object>("DTADD", DtAdd);
            cn.CreateFunction<object, object, object, object, object>("TOTEXT", ToText);
            cn.CreateFunction<object, object, object, object>("TODATE", (v, st, kind) => ToDateValue(v, st, kind as string));
        }

        static string Text(object v)
        {
            if (v is double d)
                return d.ToString("R", CultureInfo.InvariantCulture);
            if (v is byte[] b)
                return Encoding.UTF8.GetString(b);
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        static readonly Dictionary<string, Regex> likeCache = new Dictionary<string, Regex>();

        static object Like(object pattern, object value, object escape)
        {
            if (Null(pattern) == null || Null(value) == null)
                return null;
            string p = Text(pattern);
            string esc = Null(escape) == null ? "" : Text(escape);
            string key = esc + "\u0001" + p;
            Regex re;
            lock (likeCache)
            {
                if (!likeCache.TryGetValue(key, out re))
                {
                    var sb = new StringBuilder("^");
                    for (int i = 0; i < p.Length; i++)
                    {
                        char c = p[i];
                        // An escape of more than one character is ignored, and the pattern is then
                        // read with no escape at all; SQL Server rejects such an escape with an
                        // error.
                        if (esc.Length == 1 && c == esc[0] && i + 1 < p.Length)
                        {
                            sb.Append(Regex.Escape(p[++i].ToString()));
                        }
                        else if (c == '%')
                        {
                            sb.Append(".*");
                        }
                        else if (c == '_')
                        {
                            sb.Append('.');
                        }
                        else if (c == '[' && p.IndexOf(']', i + 1) > i + 1)
                        {
                            int end = p.IndexOf(']', i + 1);
                            string cls = p.Substring(i + 1, end - i - 1);
                            bool neg = cls.StartsWith("^");
                            if (neg)
                                cls = cls.Substring(1);
                            sb.Append('[').Append(neg ? "^" : "").Append(cls.Replace("\\", "\\\\").Replace("[", "\\[")).Append(']');
                            i = end;
                        }
                        else
                        {
                            sb.Append(Regex.Escape(c.ToString()));
                        }
                    }
                    sb.Append("$");
                    re = new Regex(sb.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
                    likeCache[key] = re;
                }
            }
            return re.IsMatch(Text(value)) ? 1L : 0L;
        }

        static object CharIndex(object find, object s, object start)
        {
            if (Null(find) == null || Null(s) == null)
                return null;
            string str = Text(s);
            int st = Math.Max(0, (int)Convert.ToInt64(Null(start) ?? 1L) - 1);
            if (st > str.Length)
                return 0L;
            return (long)(str.IndexOf(Text(find), st, StringComparison.OrdinalIgnoreCase) + 1);
        }

        static string Part(string p)
        {
            switch ((p ?? "").Trim().ToLowerInvariant())
            {
                case "yy":
                case "yyyy":
                case "year":
                    return "year";
                case "qq":
                case "q":
                case "quarter":
                    return "quarter";
                case "mm":
                case "m":
                case "month":
                    return "month";
                case "dy":
                case "y":
                case "dayofyear":
                    return "dayofyear";
                case "dd":
                case "d":
                case "day":
                    return "day";
                case "wk":
                case "ww":
                case "week":
                    return "week";
                case "dw":
                case "w":
                case "weekday":
                    return "weekday";
                case "hh":
                case "hour":
                    return "hour";
                case "mi":
                case "n":
                case "minute":
                    return "minute";
                case "ss":
                case "s":
                case "second":
                    return "second";
                case "ms":
                case "millisecond":
                    return "millisecond";
            }
            // Parts that SQL Server also accepts, such as microsecond, nanosecond and iso_week,
            // are not listed and throw here.
            throw new ArgumentException("Unknown date part " + p);
        }

        static object DatePart(string p, DateTime? v)
        {
            if (v == null)
                return null;
            var d = v.Value;
            switch (Part(p))
            {
                case "year":
                    return (long)d.Year;
                case "quarter":
                    return (long)((d.Month - 1) / 3 + 1);
                case "month":
                    return (long)d.Month;
                case "dayofyear":
                    return (long)d.DayOfYear;
                case "day":
                    return (long)d.Day;
                case "week":
                    // Weeks start on Sunday and weekday counts Sunday as 1, as under SQL Server's
                    // us_english default of DATEFIRST 7, and SET DATEFIRST has no effect here.
                    // With Jan 1 on a Sunday, day 8 gives (8 + 0 - 1) / 7 + 1 = 2.
                    return (long)((d.DayOfYear + (int)new DateTime(d.Year, 1, 1).DayOfWeek - 1) / 7 + 1);
                case "weekday":
                    return (long)d.DayOfWeek + 1;
                case "hour":
                    return (long)d.Hour;
                case "minute":
                    return (long)d.Minute;
                case "second":
                    return (long)d.Second;
                default:
                    return (long)d.Millisecond;
            }
        }

        static object DateAdd(object p, object n, object v)
        {
            var dv = ToDate(v);
            if (dv == null || Null(n) == null)
                return null;
            var d = dv.Value;
            double x = Convert.ToDouble(n, CultureInfo.InvariantCulture);
            int i = (int)x;
            switch (Part(p as string))
            {
                case "year":
                    return FormatDate(d.AddYears(i));
                case "quarter":
                    return FormatDate(d.AddMonths(3 * i));
                case "month":
                    return FormatDate(d.AddMonths(i));
                case "week":
                    return FormatDate(d.AddDays(7 * i));
                case "hour":
                    return FormatDate(d.AddHours(i));
                case "minute":
                    return FormatDate(d.AddMinutes(i));
                case "second":
                    return FormatDate(d.AddSeconds(i));
                case "millisecond":
                    return FormatDate(d.AddMilliseconds(i));
                default:
                    return FormatDate(d.AddDays(i));
            }
        }

        static object DateDiff(string p, DateTime? a, DateTime? b)
        {
            if (a == null || b == null)
                return null;
            DateTime x = a.Value, y = b.Value;
            switch (Part(p))
            {
                case "year":
                    return (long)(y.Year - x.Year);
                case "quarter":
                    return (long)(y.Year * 4 + (y.Month - 1) / 3 - x.Year * 4 - (x.Month - 1) / 3);
                case "month":
                    return (long)(y.Year * 12 + y.Month - x.Year * 12 - x.Month);
                case "week":
                    return (long)((y.Date.AddDays(-(int)y.DayOfWeek) - x.Date.AddDays(-(int)x.DayOfWeek)).Days / 7);
                case "hour":
                    return (long)((Trunc(y, TimeSpan.TicksPerHour) - Trunc(x, TimeSpan.TicksPerHour)).TotalHours);
                case "minute":
                    return (long)((Trunc(y, TimeSpan.TicksPerMinute) - Trunc(x, TimeSpan.TicksPerMinute)).TotalMinutes);
                case "second":
                    return (long)((Trunc(y, TimeSpan.TicksPerSecond) - Trunc(x, TimeSpan.TicksPerSecond)).TotalSeconds);
                case "millisecond":
                    // Results are long, so a span too large for SQL Server's int result comes back
                    // as a number here instead of an overflow error. One example is milliseconds
                    // over about 24.8 days.
                    return (long)(y - x).TotalMilliseconds;
                default:
                    return (long)(y.Date - x.Date).Days;
            }
        }

        static DateTime Trunc(DateTime d, long ticks)
        {
            return new DateTime(d.Ticks - d.Ticks % ticks);
        }

        // datetime +/- datetime-or-number, as SQL Server adds the values counted from 1900-01-01.
        static object DtAdd(object a, object b, object sign)
        {
            DateTime? x = ToDate(a), y;
            bool aIsDate = x != null && !(a is long) && !(a is double);
            if (!aIsDate)
            {
                x = ToDate(b);
                y = ToDate(a);
            }
            else
            {
                y = ToDate(b);
            }
            if (x == null || y == null)
                return null;
            var span = y.Value - Zero;
            return FormatDate(Convert.ToInt64(sign) < 0 ? x.Value - span : x.Value + span);
        }

        static object ToText(object v, object style, object len, object flag)
        {
            v = Null(v);
            if (v == null)
                return null;
            int n = (int)Convert.ToInt64(len);
            int f = (int)Convert.ToInt64(flag);
            int? st = Null(style) == null ? (int?)null : (int)Convert.ToInt64(style);
            string s = null;
            DateTime d;
            if (f == 1 || f == -1 && v is string str && Regex.IsMatch(str, @"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}"))
            {
                var dv = ToDate(v);
                if (dv != null)
                {
                    d = dv.Value;
                    s = FormatStyle(d, st ?? 0);
                }
            }
            if (s == null)
                s = Text(v);
            if (n > 0 && s.Length > n)
                s = s.Substring(0, n);
            return s;
        }

        static string FormatStyle(DateTime d, int style)
        {
            var ci = CultureInfo.InvariantCulture;
            switch (style)
            {
                case 1:
                    return d.ToString("MM/dd/yy", ci);
                case 101:
                    return d.ToString("MM/dd/yyyy", ci);
                case 3:
                    return d.ToString("dd/MM/yy", ci);
                case 103:
                    return d.ToString("dd/MM/yyyy", ci);
                case 104:
                    return d.ToString("dd.MM.yyyy", ci);
                case 105:
                    return d.ToString("dd-MM-yyyy", ci);
                case 8:
                case 108:
                    return d.ToString("HH:mm:ss", ci);
                case 112:
                    return d.ToString("yyyyMMdd", ci);
                case 14:
                case 114:
                    return d.ToString("HH:mm:ss:fff", ci);
                case 20:
                case 120:
                    return d.ToString("yyyy-MM-dd HH:mm:ss", ci);
                case 21:
                case 121:
                    return d.ToString("yyyy-MM-dd HH:mm:ss.fff", ci);
                case 23:
                    return d.ToString("yyyy-MM-dd", ci);
                case 126:
                    return d.ToString("yyyy-MM-ddTHH:mm:ss.fff", ci);
                // Any style not listed, invalid numbers included, falls back to the mon dd yyyy
                // hh:miAM form of style 0, while SQL Server raises an error for an invalid style.
                default:
                    return d.ToString("MMM ", ci) + d.Day.ToString(ci).PadLeft(2) + d.ToString(" yyyy ", ci)
                        + (d.Hour % 12 == 0 ? 12 : d.Hour % 12).ToString(ci).PadLeft(2) + d.ToString(":mmtt", ci);
            }
        }

        static object ToDateValue(object v, object style, string kind)
        {
            v = Null(v);
            if (v == null)
                return null;
            DateTime? d;
            if (v is string s)
            {
                DateTime x;
                d = TryParseDate(s, Null(style) == null ? (int?)null : (int)Convert.ToInt64(style), out x) ? x : (DateTime?)null;
                if (d == null)
                    throw new FormatException("Conversion failed when converting date and/or time from character string.");
            }
            else
            {
                d = ToDate(v);
            }
            if (kind == "date")
                d = d.Value.Date;
            return FormatDate(d.Value);
        }
    }
}
