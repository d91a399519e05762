// Stand-in for the framework's value conversions (Draberix.Class), written from its callers.
// Every reader tolerates null and DBNull: they give 0, "", false or DateTime.MinValue.
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace Draberix.Class
{
    /// <summary>How ToDecimal rounds: Truncate and Truncated cut the extra digits, the others round.</summary>
    public enum enmCalcType { Math, Normal, Currency, Round, Decimal, Truncate, Truncated }

    /// <summary>A value read from the database, a parameter file or a screen, with typed readers.</summary>
    public class ConvertValue
    {
        public object CentralObject { get; set; }
        public object Value { get { return CentralObject; } set { CentralObject = value; } }

        public ConvertValue() { }
        public ConvertValue(object valor) { CentralObject = valor; }

        public static explicit operator ConvertValue(decimal valor) { return new ConvertValue(valor); }

        public bool ToBool() { return ToBool(CentralObject); }
        public int ToInt() { return ToInt(CentralObject); }
        public decimal ToDecimal() { return ToDecimal(CentralObject); }
        public DateTime ToDateTime() { return ToDateTime(CentralObject); }
        public override string ToString() { return ToString(CentralObject); }

        // ---- one value ----

        private static bool Vazio(object o) { return o == null || o is DBNull; }

        public static bool ToBool(object o)
        {
            if (Vazio(o)) return false;
            if (o is bool b) return b;
            string s = o.ToString().Trim().ToUpperInvariant();
            return s == "S" || s == "T" || s == "TRUE" || s == "Y" || s == "SIM" || (decimal.TryParse(s, out decimal d) && d != 0);
        }

        public static int ToInt(string valor) { return ToInt((object)valor); }

        public static int ToInt(object o)
        {
            if (Vazio(o)) return 0;
            if (o is ConvertValue cv) return cv.ToInt();
            if (o is IConvertible && !(o is string))
            {
                try { return Convert.ToInt32(o, CultureInfo.InvariantCulture); } catch { return 0; }
            }
            decimal d = ToDecimal(o);
            return (int)d;
        }

        public static decimal ToDecimal(string valor) { return ToDecimal((object)valor); }

        public static decimal ToDecimal(object o)
        {
            if (Vazio(o)) return 0;
            if (o is ConvertValue cv) return cv.ToDecimal();
            if (o is string s)
            {
                s = s.Trim();
                if (s.Length == 0) return 0;
                // Screens type "1.234,56" (pt-BR); the database and invariant text give "1234.56".
                if (decimal.TryParse(s, NumberStyles.Number | NumberStyles.AllowCurrencySymbol, CultureInfo.CurrentCulture, out decimal d)) return d;
                if (decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d)) return d;
                return 0;
            }
            try { return Convert.ToDecimal(o, CultureInfo.InvariantCulture); } catch { return 0; }
        }

        /// <summary>Rounds (or truncates, for Truncate/Truncated) to the given number of digits.</summary>
        public static decimal ToDecimal(decimal valor, enmCalcType tipo, int digitos = 2)
        {
            if (tipo == enmCalcType.Truncate || tipo == enmCalcType.Truncated) return Trunc(valor, digitos);
            return Math.Round(valor, digitos, MidpointRounding.AwayFromZero);
        }

        public static decimal Trunc(decimal valor, int digitos)
        {
            decimal f = 1;
            for (int i = 0; i < digitos; i++) f *= 10;
            return Math.Truncate(valor * f) / f;
        }

        public static DateTime ToDateTime(DateTime valor) { return valor; }

        public static DateTime ToDateTime(string valor) { return ToDateTime((object)valor); }

        public static DateTime ToDateTime(object o)
        {
            if (Vazio(o)) return DateTime.MinValue;
            if (o is DateTime dt) return dt;
            if (o is TimeSpan ts) return DateTime.MinValue.Add(ts);
            if (o is ConvertValue cv) return cv.ToDateTime();
            string s = o.ToString().Trim();
            if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out dt)) return dt;
            if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt)) return dt;
            return DateTime.MinValue;
        }

        public static string ToString(object o)
        {
            if (Vazio(o)) return "";
            if (o is decimal d) return d.ToString(CultureInfo.CurrentCulture);
            return Convert.ToString(o, CultureInfo.CurrentCulture);
        }

        public static string ToString(int valor) { return valor.ToString(); }
        public static string ToString(decimal valor) { return valor.ToString(CultureInfo.CurrentCulture); }

        /// <summary>The text cut or padded with the given character to a fixed width.</summary>
        public static string ToString(string valor, int tamanho, char preenchimento, HorizontalAlignment alinhamento)
        {
            valor = valor ?? "";
            if (valor.Length >= tamanho) return valor.Substring(0, tamanho);
            switch (alinhamento)
            {
                case HorizontalAlignment.Right: return valor.PadLeft(tamanho, preenchimento);
                case HorizontalAlignment.Center:
                    int esquerda = (tamanho - valor.Length) / 2;
                    return new string(preenchimento, esquerda) + valor + new string(preenchimento, tamanho - valor.Length - esquerda);
                default: return valor.PadRight(tamanho, preenchimento);
            }
        }

        public static string ToString(string valor, int tamanho, char preenchimento) { return ToString(valor, tamanho, preenchimento, HorizontalAlignment.Left); }
        public static string ToString(string valor, int tamanho, HorizontalAlignment alinhamento) { return ToString(valor, tamanho, ' ', alinhamento); }

        // ---- a column of a DataSet: the first table, the first row unless a row is given ----

        private static object Campo(string coluna, int linha, DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0) return null;
            DataTable t = ds.Tables[0];
            if (linha < 0 || linha >= t.Rows.Count || !t.Columns.Contains(coluna)) return null;
            return t.Rows[linha][coluna];
        }

        public static bool ToBool(string coluna, DataSet ds) { return ToBool(Campo(coluna, 0, ds)); }
        public static bool ToBool(string coluna, int linha, DataSet ds) { return ToBool(Campo(coluna, linha, ds)); }
        public static int ToInt(string coluna, DataSet ds) { return ToInt(Campo(coluna, 0, ds)); }
        public static int ToInt(string coluna, int linha, DataSet ds) { return ToInt(Campo(coluna, linha, ds)); }
        public static decimal ToDecimal(string coluna, DataSet ds) { return ToDecimal(Campo(coluna, 0, ds)); }
        public static decimal ToDecimal(string coluna, int linha, DataSet ds) { return ToDecimal(Campo(coluna, linha, ds)); }
        public static DateTime ToDateTime(string coluna, DataSet ds) { return ToDateTime(Campo(coluna, 0, ds)); }
        public static DateTime ToDateTime(string coluna, int linha, DataSet ds) { return ToDateTime(Campo(coluna, linha, ds)); }
        public static string ToString(string coluna, DataSet ds) { return ToString(Campo(coluna, 0, ds)); }
        public static string ToString(string coluna, int linha, DataSet ds) { return ToString(Campo(coluna, linha, ds)); }
    }

    /// <summary>The same readers called on a text, a DataSet or a number.</summary>
    public static class ConvertValueExtensions
    {
        public static int ToInt(this string valor) { return ConvertValue.ToInt(valor); }
        public static decimal ToDecimal(this string valor) { return ConvertValue.ToDecimal(valor); }
        public static DateTime ToDateTime(this string valor) { return ConvertValue.ToDateTime(valor); }

        public static string ToString(this DataSet ds, string coluna) { return ConvertValue.ToString(coluna, ds); }
        public static string ToString(this DataSet ds, string coluna, int linha) { return ConvertValue.ToString(coluna, linha, ds); }
        public static int ToInt(this DataSet ds, string coluna) { return ConvertValue.ToInt(coluna, ds); }
        public static int ToInt(this DataSet ds, string coluna, int linha) { return ConvertValue.ToInt(coluna, linha, ds); }
        public static decimal ToDecimal(this DataSet ds, string coluna, int linha) { return ConvertValue.ToDecimal(coluna, linha, ds); }
        public static DateTime ToDateTime(this DataSet ds, string coluna) { return ConvertValue.ToDateTime(coluna, ds); }

        public static decimal Trunc(this decimal valor, int digitos) { return ConvertValue.Trunc(valor, digitos); }
        public static decimal ToDecimal(this decimal valor, enmCalcType tipo, int digitos) { return ConvertValue.ToDecimal(valor, tipo, digitos); }
    }
}
