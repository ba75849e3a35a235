// Stand-in for SQL Server's type system: T-SQL data types, how their values are kept in SQLite and read back as .NET values.
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn
{
    // Ordered by SQL Server's data type precedence (higher wins in expressions).
    public enum SqlKind
    {
        /// <summary>
        /// Unlike SQL Server's precedence, xml ranks below bit and the date kinds here; SQL Server
        /// puts xml above them all.
        /// </summary>
        Unknown, VarBinary, Binary, Char, VarChar, NChar, NVarChar, UniqueIdentifier, Text, NText, Image, Xml,
        Bit, TinyInt, SmallInt, Int, BigInt, SmallMoney, Money, Decimal, Real, Float,
        Time, Date, SmallDateTime, DateTime, DateTime2
    }

    public sealed class SqlType
    {
        public static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";

        public SqlKind Kind;
        public int Length;          // characters or bytes; -1 = MAX
        public int Precision, Scale;
        public bool Identity;
        public long Seed = 1, Increment = 1;

        public SqlType(SqlKind kind, int length = 0, int precision = 0, int scale = 0)
        {
            Kind = kind; Length = length; Precision = precision; Scale = scale;
        }

        public static readonly SqlType Int = new SqlType(SqlKind.Int), BigInt = new SqlType(SqlKind.BigInt),
            Bit = new SqlType(SqlKind.Bit), Float = new SqlType(SqlKind.Float), DateTime = new SqlType(SqlKind.DateTime),
            Guid = new SqlType(SqlKind.UniqueIdentifier), NVarChar = new SqlType(SqlKind.NVarChar, 4000),
            NVarCharMax = new SqlType(SqlKind.NVarChar, -1), SysName = new SqlType(SqlKind.NVarChar, 128),
            Money = new SqlType(SqlKind.Money), VarBinary = new SqlType(SqlKind.VarBinary, -1);

        public bool IsString => Kind >= SqlKind.Char && Kind <= SqlKind.NVarChar || Kind == SqlKind.Text || Kind == SqlKind.NText || Kind == SqlKind.Xml;
        public bool IsBinary => Kind == SqlKind.VarBinary || Kind == SqlKind.Binary || Kind == SqlKind.Image;
        public bool IsDate => Kind >= SqlKind.Time;
        public bool IsInteger => Kind >= SqlKind.Bit && Kind <= SqlKind.BigInt;
        public bool IsNumeric => Kind >= SqlKind.Bit && Kind <= SqlKind.Float;
        public bool IsExact => Kind >= SqlKind.SmallMoney && Kind <= SqlKind.Decimal;

        public static SqlType Higher(SqlType a, SqlType b) => a == null ? b : b == null ? a : b.Kind > a.Kind ? b : a;

        // Parses a declared type as kept in SQLite ("NVARCHAR(100)", "DECIMAL(18,2)", "INT IDENTITY(1,1)", "NVARCHAR MAX").
        public static SqlType Parse(string decl)
        {
            if (string.IsNullOrWhiteSpace(decl))
                return null;
            var m = Regex.Match(decl.Trim(), @"^(\w+)(\s+IDENTITY|\s+MAX)?\s*(?:\(\s*(-?\w+)\s*(?:,\s*(-?\d+)\s*)?\))?", RegexOptions.IgnoreCase);
            if (!m.Success)
                return null;
            var t = FromName(m.Groups[1].Value);
            if (t == null)
                return null;
            string a = m.Groups[3].Value, b = m.Groups[4].Value;
            if (m.Groups[2].Value.Trim().Equals("IDENTITY", StringComparison.OrdinalIgnoreCase))
            {
                t.Identity = true;
                if (a != "") { t.Seed = long.Parse(a, Inv); t.Increment = b == "" ? 1 : long.Parse(b, Inv); }
                return t;
            }
            if (m.Groups[2].Value.Trim().Equals("MAX", StringComparison.OrdinalIgnoreCase) || a.Equals("MAX", StringComparison.OrdinalIgnoreCase))
                t.Length = -1;
            else if (a != "")
                t.SetArgs(int.Parse(a, Inv), b == "" ? (int?)null : int.Parse(b, Inv));
            return t;
        }

        void SetArgs(int a, int? b)
        {
            if (Kind == SqlKind.Decimal) { Precision = a; Scale = b ?? 0; }
            else if (Kind == SqlKind.Float) Kind = a <= 24 ? SqlKind.Real : SqlKind.Float;
            else if (Kind == SqlKind.DateTime2 || Kind == SqlKind.Time) Scale = a;
            else Length = a;
        }

        public static SqlType FromName(string name)
        {
            switch (name.ToUpperInvariant())
            {
                case "BIT": return new SqlType(SqlKind.Bit);
                case "TINYINT": return new SqlType(SqlKind.TinyInt);
                case "SMALLINT": return new SqlType(SqlKind.SmallInt);
                case "INT": case "INTEGER": return new SqlType(SqlKind.Int);
                case "BIGINT": return new SqlType(SqlKind.BigInt);
                case "DECIMAL": case "NUMERIC": case "DEC": return new SqlType(SqlKind.Decimal, 0, 18, 0);
                case "MONEY": return new SqlType(SqlKind.Money, 0, 19, 4);
                case "SMALLMONEY": return new SqlType(SqlKind.SmallMoney, 0, 10, 4);
                case "FLOAT": case "DOUBLE": return new SqlType(SqlKind.Float);
                case "REAL": return new SqlType(SqlKind.Real);
                case "DATETIME": return new SqlType(SqlKind.DateTime);
                case "SMALLDATETIME": return new SqlType(SqlKind.SmallDateTime);
                case "DATE": return new SqlType(SqlKind.Date);
                // datetimeoffset is kept as datetime2, so the offset is dropped.
                case "DATETIME2": case "DATETIMEOFFSET": return new SqlType(SqlKind.DateTime2, 0, 0, 7);
                case "TIME": return new SqlType(SqlKind.Time, 0, 0, 7);
                case "UNIQUEIDENTIFIER": return new SqlType(SqlKind.UniqueIdentifier);
                case "CHAR": case "CHARACTER": return new SqlType(SqlKind.Char, 1);
                case "VARCHAR": return new SqlType(SqlKind.VarChar, 1);
                case "NCHAR": return new SqlType(SqlKind.NChar, 1);
                case "NVARCHAR": return new SqlType(SqlKind.NVarChar, 1);
                case "SYSNAME": return new SqlType(SqlKind.NVarChar, 128);
                case "TEXT": return new SqlType(SqlKind.Text, -1);
                case "NTEXT": return new SqlType(SqlKind.NText, -1);
                case "XML": return new SqlType(SqlKind.Xml, -1);
                case "BINARY": return new SqlType(SqlKind.Binary, 1);
                case "VARBINARY": return new SqlType(SqlKind.VarBinary, 1);
                // rowversion and timestamp become a plain image column; SQL Server fills such a
                // column on every row change.
                case "IMAGE": case "TIMESTAMP": case "ROWVERSION": return new SqlType(SqlKind.Image, -1);
                default: return null;
            }
        }

        public static SqlType From(DataTypeReference dt)
        {
            var name = dt.Name.BaseIdentifier.Value;
            var t = FromName(name) ?? throw new SqlError(2715, $"Column, parameter, or variable: Cannot find data type {name}.");
            if (dt is ParameterizedDataTypeReference p && p.Parameters.Count > 0)
            {
                if (p.Parameters[0] is MaxLiteral)
                    t.Length = -1;
                else
                    t.SetArgs(int.Parse(p.Parameters[0].Value, Inv), p.Parameters.Count > 1 ? int.Parse(p.Parameters[1].Value, Inv) : (int?)null);
            }
            else if (t.Kind == SqlKind.Char || t.Kind == SqlKind.VarChar || t.Kind == SqlKind.NChar || t.Kind == SqlKind.NVarChar)
                t.Length = 30;   // CAST(x AS NVARCHAR) without a length
            return t;
        }

        // The declared type text kept in SQLite's schema; its affinity suits the stored values.
        public string Decl()
        {
            string n = Kind.ToString().ToUpperInvariant();
            if (Identity) return $"{n} IDENTITY({Seed},{Increment})";
            switch (Kind)
            {
                case SqlKind.Decimal: return $"DECIMAL({Precision},{Scale})";
                case SqlKind.Char: case SqlKind.VarChar: case SqlKind.NChar: case SqlKind.NVarChar: case SqlKind.Binary: case SqlKind.VarBinary:
                    return Length < 0 ? n + " MAX" : $"{n}({Length})";
                case SqlKind.DateTime2: case SqlKind.Time: return $"{n}({Scale})";
                default: return n;
            }
        }

        public override string ToString() => Decl();

        // ---- values ----
        // A .NET value (a parameter) in the form kept in SQLite: long, double, string, byte[] or null.
        public static object ToStorage(object v)
        {
            switch (v)
            {
                case null: case DBNull _: return null;
                case bool b: return b ? 1L : 0L;
                case byte _: case sbyte _: case short _: case ushort _: case int _: case uint _: case long _: return Convert.ToInt64(v);
                // decimal and money are stored as double, so digits past about 15 significant ones
                // are lost, which SQL Server keeps exactly.
                case decimal d: return (double)d;
                case float f: return (double)f;
                case double _: return v;
                case DateTime d: return d.ToString(DateFormat, Inv);
                case DateTimeOffset d: return d.DateTime.ToString(DateFormat, Inv);
                case TimeSpan ts: return new DateTime(1900, 1, 1).Add(ts).ToString(DateFormat, Inv);
                case Guid g: return g.ToString("D").ToUpperInvariant();
                case byte[] _: return v;
                default: return Convert.ToString(v, Inv);
            }
        }

        // A stored value converted to this type, still in storage form (used when writing to a column or variable).
        public object Coerce(object v)
        {
            if (v == null) return null;
            // Every date kind is kept to the millisecond. datetime is not rounded to SQL Server's
            // 1/300-second steps, nor smalldatetime to the minute.
            if (IsDate) { var d = ParseDate(v); return Kind == SqlKind.Date ? d.Date.ToString(DateFormat, Inv) : d.ToString(DateFormat, Inv); }
            if (Kind == SqlKind.UniqueIdentifier) return v is byte[] g ? new Guid(g).ToString("D").ToUpperInvariant() : System.Guid.Parse(Convert.ToString(v, Inv)).ToString("D").ToUpperInvariant();
            if (Kind == SqlKind.Bit) return v is string s && (s.Equals("true", StringComparison.OrdinalIgnoreCase) || s.Equals("false", StringComparison.OrdinalIgnoreCase)) ? (s.Length == 4 ? 1L : 0L) : (ToDouble(v) != 0 ? 1L : 0L);
            // No range check: 300 goes into a tinyint here, where SQL Server raises an arithmetic
            // overflow.
            if (IsInteger) return v is long ? v : (long)Math.Truncate(ToDouble(v));
            if (IsExact) return (double)Math.Round(ToDecimal(v), Scale, MidpointRounding.AwayFromZero);
            if (IsNumeric) return ToDouble(v);
            if (IsString)
            {
                var s = ToText(v);
                return Length > 0 && s.Length > Length ? s.Substring(0, Length) : s;
            }
            return v;
        }

        // A stored value as the .NET value that SqlClient hands out for this type.
        public object ToClr(object v)
        {
            if (v == null) return DBNull.Value;
            switch (Kind)
            {
                case SqlKind.Bit: return Convert.ToInt64(Coerce(v)) != 0;
                case SqlKind.TinyInt: return (byte)Convert.ToInt64(Coerce(v));
                case SqlKind.SmallInt: return (short)Convert.ToInt64(Coerce(v));
                case SqlKind.Int: return (int)Convert.ToInt64(Coerce(v));
                case SqlKind.BigInt: return Convert.ToInt64(Coerce(v));
                case SqlKind.Decimal: case SqlKind.Money: case SqlKind.SmallMoney:   // adding 0 with the scale keeps the trailing zeros
                    return Math.Round(ToDecimal(v), Scale, MidpointRounding.AwayFromZero) + new decimal(0, 0, 0, false, (byte)Scale);
                case SqlKind.Float: return ToDouble(v);
                case SqlKind.Real: return (float)ToDouble(v);
                case SqlKind.UniqueIdentifier: return v is byte[] g ? new Guid(g) : System.Guid.Parse(Convert.ToString(v, Inv));
                case SqlKind.Time: return ParseDate(v).TimeOfDay;
                case SqlKind.Date: return ParseDate(v).Date;
                case SqlKind.DateTime: case SqlKind.SmallDateTime: case SqlKind.DateTime2: return ParseDate(v);
                case SqlKind.Binary: case SqlKind.VarBinary: case SqlKind.Image: return v as byte[] ?? System.Text.Encoding.UTF8.GetBytes(ToText(v));
                default: return ToText(v);
            }
        }

        public static double ToDouble(object v) =>
            v is long l ? l : v is double d ? d : v is string s ? double.Parse(s.Trim(), NumberStyles.Float, Inv) : Convert.ToDouble(v, Inv);

        public static decimal ToDecimal(object v) =>
            v is long l ? l : v is string s ? decimal.Parse(s.Trim(), NumberStyles.Float, Inv) : (decimal)ToDouble(v);

        public static string ToText(object v) =>
            v is string s ? s : v is double d ? d.ToString("0.############", Inv) : v is byte[] b ? System.Text.Encoding.UTF8.GetString(b) : Convert.ToString(v, Inv);

        static readonly string[] DateFormats =
        {
            DateFormat, "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyyMMdd HH:mm:ss.fff",
            "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.fff", "yyyy-MM-ddTHH:mm:ss.fffffff", "yyyy-MM-dd HH:mm:ss.fffffff",
            "dd.MM.yyyy", "dd.MM.yyyy HH:mm:ss", "dd.MM.yyyy HH:mm", "HH:mm:ss", "HH:mm:ss.fff", "HH:mm", "yyyy-MM-dd HH:mm:ss.ff", "yyyy-MM-dd HH:mm:ss.f"
        };

        public static DateTime ParseDate(object v)
        {
            switch (v)
            {
                case DateTime d: return d;
                // An integer such as 20240101 is read as yyyyMMdd digits. SQL Server counts any
                // integer as days from 1900-01-01 and overflows on it.
                case long l when l >= 17530101 && l <= 99991231: return System.DateTime.ParseExact(l.ToString(Inv), "yyyyMMdd", Inv);
                case long l: return new DateTime(1900, 1, 1).AddDays(l);
                case double x: return new DateTime(1900, 1, 1).AddDays(x);
            }
            var s = ToText(v).Trim();
            if (System.DateTime.TryParseExact(s, DateFormats, Inv, DateTimeStyles.AllowWhiteSpaces, out var r)
                || System.DateTime.TryParse(s, Inv, DateTimeStyles.AllowWhiteSpaces, out r))
                return s.Length <= 12 && s.Contains(':') ? new DateTime(1900, 1, 1).Add(r.TimeOfDay) : r;
            throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
        }
    }

    // An error reported to the client as an ERROR token (SqlException on the caller's side).
    public sealed class SqlError : Exception
    {
        [ThreadStatic] public static SqlError Last;   // lets an error raised inside a SQLite function keep its number
        public readonly int Number;
        public readonly byte Class;

        public SqlError(int number, string message, byte cls = 16) : base(message)
        {
            Number = number; Class = cls; Last = this;
        }
    }
}
