// Stand-in for the in-house framework's database layer (Draberix.Database), written from its callers.
// The program was written for SQL Server; here it talks to PostgreSQL through Npgsql.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using Draberix.Class;
using Draberix.Log_Events;
using Npgsql;

namespace Draberix.Database
{
    public enum enmDatabaseStatus { Desconectado, Conectado }

    /// <summary>How a date is written by getDbDateValue and stored by SqlAssistant.AddField.
    /// The callers use many names for the same three forms: date, date and time, time.</summary>
    public enum enmTypeDateField
    {
        Date, DateOnly, NoHour, OnlyDate, Ano_Mes_Dia, WithoutTime, DateFieldGeneric, DateNow, dtNewDate, ModeDate,
        DateTime = 100, FullDate, rcDateTime, DATETIME, fdDateTime, WithTime, DateTimeNoFormat, MySql, Time,
        TimeOnly = 200, TimeField, TimeNow
    }

    public enum enmTypeGenerator { IncFirst, Increment, Next, Sequence, ByTable, Max, iBase, LastKey }

    public class DatabaseConnection
    {
        private readonly NpgsqlConnection conexao;

        public enmDatabaseStatus Status { get; private set; }
        /// <summary>The last statement sent to the server, for the callers' logs.</summary>
        public string LastSql { get; private set; }
        /// <summary>Why the connection failed, when Status is not Conectado.</summary>
        public string MsgErro { get; private set; }

        /// <summary>Connects with the PG* environment variables, else to solnoren on 127.0.0.1.</summary>
        public DatabaseConnection()
            : this(Env("PGHOST", "127.0.0.1"), Env("PGPORT", "5432"), Env("PGDATABASE", "solnoren"), Env("PGUSER", "solnoren"), Env("PGPASSWORD", "")) { }

        public DatabaseConnection(string servidor, string banco, string usuario)
            : this(servidor, "5432", banco, usuario, Env("PGPASSWORD", "")) { }

        public DatabaseConnection(string servidor, string banco, string usuario, string senha)
            : this(servidor, "5432", banco, usuario, senha) { }

        public DatabaseConnection(string servidor, string porta, string banco, string usuario, string senha)
        {
            var csb = new NpgsqlConnectionStringBuilder
            {
                Host = servidor, Port = int.Parse(porta), Database = banco, Username = usuario, Password = senha,
                Pooling = false, Enlist = false
            };
            conexao = new NpgsqlConnection(csb.ConnectionString);
            try
            {
                conexao.Open();
                Status = enmDatabaseStatus.Conectado;
            }
            catch (Exception e)
            {
                MsgErro = e.Message;
                Status = enmDatabaseStatus.Desconectado;
            }
        }

        private static string Env(string nome, string padrao)
        {
            string v = Environment.GetEnvironmentVariable(nome);
            return string.IsNullOrEmpty(v) ? padrao : v;
        }

        /// <summary>
        /// The few T-SQL forms of the given SQL that PostgreSQL has no function for:
        /// "select top N ..." becomes "select ... limit N", and "datepart(part, x)" becomes "date_part('part', x)".
        /// </summary>
        public static string Traduzir(string sql)
        {
            if (sql == null) return null;
            sql = Regex.Replace(sql, @"\bdatepart\s*\(\s*(\w+)\s*,", m => "date_part('" + m.Groups[1].Value.ToLowerInvariant() + "',", RegexOptions.IgnoreCase);
            Match top = Regex.Match(sql, @"^(\s*select\s+(?:distinct\s+)?)top\s+(\d+)\s+", RegexOptions.IgnoreCase);
            if (top.Success)
                sql = top.Groups[1].Value + sql.Substring(top.Length).TrimEnd().TrimEnd(';') + " LIMIT " + top.Groups[2].Value;
            return sql;
        }

        internal NpgsqlCommand Comando(string sql, IList<KeyValuePair<string, object>> parametros = null)
        {
            LastSql = sql;
            var cmd = new NpgsqlCommand(Traduzir(sql), conexao);
            if (parametros != null)
                foreach (var p in parametros)
                    // A text goes untyped, so that the server reads it as the type of the column it meets.
                    cmd.Parameters.Add(p.Value == null || p.Value is string ? new NpgsqlParameter(p.Key, NpgsqlTypes.NpgsqlDbType.Unknown) { Value = p.Value ?? DBNull.Value }
                                                         : new NpgsqlParameter(p.Key, p.Value ?? DBNull.Value));
            return cmd;
        }

        /// <summary>Runs a query; the column names come back in upper case, as the code reads them.</summary>
        public DataSet AsDataset(string sql) { return AsDataset(sql, "Table", 0); }

        public DataSet AsDataset(string sql, string tabela) { return AsDataset(sql, tabela, 0); }

        /// <summary>At most maxRegistros rows (0 is all).</summary>
        public DataSet AsDataset(string sql, int maxRegistros) { return AsDataset(sql, "Table", maxRegistros); }

        internal DataSet AsDataset(string sql, string tabela, int maxRegistros, IList<KeyValuePair<string, object>> parametros = null)
        {
            var ds = new DataSet();
            try
            {
                using (var cmd = Comando(sql, parametros))
                using (var da = new NpgsqlDataAdapter(cmd))
                {
                    if (maxRegistros > 0) da.Fill(ds, 0, maxRegistros, tabela);
                    else da.Fill(ds, tabela);
                }
            }
            catch (Exception e)
            {
                new LogEvents().Save("SQL: " + sql, e);
                throw;
            }
            foreach (DataTable t in ds.Tables)
                foreach (DataColumn c in t.Columns)
                    c.ColumnName = c.ColumnName.ToUpperInvariant();
            return ds;
        }

        /// <summary>The first column of the first row, or an empty value when there is no row.</summary>
        public ConvertValue SQL(string sql)
        {
            try
            {
                using (var cmd = Comando(sql))
                {
                    object o = cmd.ExecuteScalar();
                    return new ConvertValue(o is DBNull ? null : o);
                }
            }
            catch (Exception e)
            {
                new LogEvents().Save("SQL: " + sql, e);
                throw;
            }
        }

        /// <summary>Runs an INSERT, UPDATE or DELETE; false when it fails.</summary>
        public bool ToModify(string sql)
        {
            return Executar(sql, null) >= 0;
        }

        /// <summary>Rows affected, or -1 when the statement fails (the error goes to the log).</summary>
        internal int Executar(string sql, IList<KeyValuePair<string, object>> parametros)
        {
            try
            {
                using (var cmd = Comando(sql, parametros))
                    return Math.Max(cmd.ExecuteNonQuery(), 0);
            }
            catch (Exception e)
            {
                new LogEvents().Save("SQL: " + sql, e);
                return -1;
            }
        }

        public DateTime DateTimeServer()
        {
            return SQL("SELECT LOCALTIMESTAMP").ToDateTime();
        }

        /// <summary>A date as SQL text, without quotes, in the form the field type names.</summary>
        public string getDbDateValue(enmTypeDateField tipo, DateTime valor)
        {
            if (tipo >= enmTypeDateField.TimeOnly) return valor.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
            if (tipo >= enmTypeDateField.DateTime) return valor.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            return valor.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>The query limited to the first registros rows.</summary>
        public string getSqlLimitandoRegistros(string sql, int registros)
        {
            return sql.TrimEnd().TrimEnd(';') + " LIMIT " + registros;
        }
    }

    public class dbUtils
    {
        private readonly DatabaseConnection db;

        public dbUtils(DatabaseConnection db) { this.db = db; }

        /// <summary>A text as an SQL literal, in quotes, with its quotes doubled.</summary>
        public string QuotedStr(string valor)
        {
            return "'" + (valor ?? "").Replace("'", "''") + "'";
        }

        /// <summary>The next key, shown without using it up (frmPacotesVendas previews it; the screens that show it
        /// and insert with it take it by inserting).</summary>
        public int GeneratorID(string tabela, string campo) { return GeneratorID(tabela, campo, enmTypeGenerator.LastKey); }

        public int GeneratorID(string tabela, string campo, int tipo) { return GeneratorID(tabela, campo, (enmTypeGenerator)tipo); }

        /// <summary>
        /// The next key of a table. The counters are kept in IDCONTROL (NOMETABELA, VALORID), where the
        /// order screen rolls a key back; a counter never falls behind the largest key in use. Max and
        /// LastKey show the next key without using it up; the other kinds take it.
        /// </summary>
        public int GeneratorID(string tabela, string campo, enmTypeGenerator tipo)
        {
            var p = new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>("tabela", tabela.ToUpperInvariant()) };
            if (db.AsDataset("SELECT VALORID FROM IDCONTROL WHERE NOMETABELA = @tabela", "IDCONTROL", 0, p).Tables[0].Rows.Count == 0)
                db.Executar("INSERT INTO IDCONTROL (NOMETABELA, VALORID) VALUES (@tabela, 0)", p);
            string proximo = "GREATEST(VALORID, (SELECT COALESCE(MAX(" + campo + "), 0) FROM " + tabela + ")) + 1";
            string sql = tipo == enmTypeGenerator.Max || tipo == enmTypeGenerator.LastKey
                ? "SELECT " + proximo + " AS VALORID FROM IDCONTROL WHERE NOMETABELA = @tabela"
                : "UPDATE IDCONTROL SET VALORID = " + proximo + " WHERE NOMETABELA = @tabela RETURNING VALORID";
            return ConvertValue.ToInt("VALORID", db.AsDataset(sql, "IDCONTROL", 0, p));
        }
    }
}
