// Stand-in for the framework's SQL builder and CRUD base (Draberix.Sql_Assistant), written from its callers.
// Values are sent as parameters, typed by the column that receives them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Draberix.Class;
using Draberix.Database;

namespace Draberix.Sql_Assistant
{
    /// <summary>The kind of save. The callers spell the same two operations in several ways.</summary>
    public enum enmCrud
    {
        Insert = 0, Incluir = Insert, cInsert = Insert, insert = Insert, Create = Insert,
        Update = 1, update = Update,
        NENHUM = 2
    }

    /// <summary>The parts of a SELECT on the assistant's table; aWhere and aOrderBy carry their keywords.</summary>
    public class stcSelect
    {
        public object[] aFields;
        public string aWhere;
        public object[] aOrderBy;
    }

    /// <summary>Builds INSERT, UPDATE, DELETE and SELECT statements on one table from the fields added to it.</summary>
    public class SqlAssistant
    {
        private readonly DatabaseConnection db;
        private readonly List<KeyValuePair<string, object>> campos = new List<KeyValuePair<string, object>>();

        public string Table { get; set; }

        public SqlAssistant(DatabaseConnection db) : this(db, null) { }

        public SqlAssistant(DatabaseConnection db, string tabela)
        {
            this.db = db;
            Table = tabela;
        }

        public void Clear() { campos.Clear(); }

        /// <summary>A value for a column: texts, numbers, flags (written S/N), dates or null.</summary>
        public void AddField(string campo, object valor)
        {
            campos.RemoveAll(c => string.Equals(c.Key, campo, StringComparison.OrdinalIgnoreCase));
            campos.Add(new KeyValuePair<string, object>(campo, Texto(valor)));
        }

        /// <summary>A date, kept whole or cut to the date or the time that the field type names (a time on the
        /// base date 1900-01-01, which both a time and a timestamp column read).</summary>
        public void AddField(string campo, enmTypeDateField tipo, DateTime valor)
        {
            if (tipo >= enmTypeDateField.TimeOnly) AddField(campo, (object)valor.ToString("1900-01-01 HH:mm:ss", CultureInfo.InvariantCulture));
            else if (tipo >= enmTypeDateField.DateTime) AddField(campo, (object)valor);
            else AddField(campo, (object)valor.Date);
        }

        /// <summary>The value as the text that PostgreSQL reads for the column's own type.</summary>
        private static string Texto(object valor)
        {
            switch (valor)
            {
                case null: return null;
                case DBNull _: return null;
                case bool b: return b ? "S" : "N";
                case DateTime d: return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
                default: return valor.ToString();
            }
        }

        /// <summary>The column name without the table alias that an UPDATE's SET list may not carry.</summary>
        private static string Coluna(string campo)
        {
            int p = campo.LastIndexOf('.');
            return p < 0 ? campo : campo.Substring(p + 1);
        }

        private List<KeyValuePair<string, object>> Parametros()
        {
            var p = new List<KeyValuePair<string, object>>();
            for (int i = 0; i < campos.Count; i++)
                p.Add(new KeyValuePair<string, object>("p" + i, campos[i].Value));
            return p;
        }

        private bool Contem(string campo)
        {
            return campos.Exists(c => string.Equals(Coluna(c.Key), campo, StringComparison.OrdinalIgnoreCase));
        }

        public bool Insert()
        {
            var nomes = new List<string>();
            var valores = new List<string>();
            for (int i = 0; i < campos.Count; i++) { nomes.Add(Coluna(campos[i].Key)); valores.Add("@p" + i); }
            return db.Executar("INSERT INTO " + Table + " (" + string.Join(", ", nomes) + ") VALUES (" + string.Join(", ", valores) + ")", Parametros()) > 0;
        }

        /// <summary>Inserts with a new key in the given field, unless a value other than 0 was added for it.</summary>
        public bool Insert(string campoChave)
        {
            return Insert(out int _, campoChave);
        }

        /// <summary>Inserts with a new key in the given field (also when the key added is 0) and returns that key.</summary>
        public bool Insert(out int id, string campoChave)
        {
            if (!Contem(campoChave) || campos.Find(c => string.Equals(Coluna(c.Key), campoChave, StringComparison.OrdinalIgnoreCase)).Value as string == "0")
                AddField(campoChave, new dbUtils(db).GeneratorID(Table.Split(' ')[0], campoChave));
            id = campos.Find(c => string.Equals(Coluna(c.Key), campoChave, StringComparison.OrdinalIgnoreCase)).Value.ToString().ToInt();
            return Insert();
        }

        /// <summary>UPDATE of the added fields; the condition is given with its WHERE.</summary>
        public bool Update(string condicao)
        {
            var sets = new List<string>();
            for (int i = 0; i < campos.Count; i++) sets.Add(Coluna(campos[i].Key) + " = @p" + i);
            return db.Executar("UPDATE " + Table + " SET " + string.Join(", ", sets) + " " + condicao, Parametros()) >= 0;
        }

        public bool Delete(string condicao)
        {
            return db.Executar("DELETE FROM " + Table + " " + condicao, null) >= 0;
        }

        public DataSet Select(string condicao)
        {
            return db.AsDataset("SELECT * FROM " + Table + " " + condicao);
        }

        public DataSet Select(stcSelect s)
        {
            string campos = s.aFields == null || s.aFields.Length == 0 ? "*" : string.Join(", ", s.aFields);
            string ordem = s.aOrderBy == null || s.aOrderBy.Length == 0 ? "" : " ORDER BY " + string.Join(", ", s.aOrderBy);
            return db.AsDataset("SELECT " + campos + " FROM " + Table + " " + s.aWhere + ordem);
        }
    }

    /// <summary>Base of the per-table classes: the connection and a shared assistant, and Open/Save by key.</summary>
    public abstract class mdlCrud
    {
        protected DatabaseConnection db;
        protected SqlAssistant sa;

        protected mdlCrud(DatabaseConnection db, SqlAssistant sa)
        {
            this.db = db;
            this.sa = sa;
        }

        public virtual void Open(int id) { }

        public virtual bool Save(enmCrud tp) { return false; }
    }
}
