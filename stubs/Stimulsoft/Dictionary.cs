// Stand-in for the report engine's data dictionary (Stimulsoft.Report.Dictionary): sources, rows, relations and aggregates.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace Stimulsoft.Report.Dictionary
{
    public class StiDictionary
    {
        private readonly StiReport report;

        internal StiDictionary(StiReport report) { this.report = report; }

        public List<StiSqlDatabase> Databases { get; } = new List<StiSqlDatabase>();
        public List<StiDataSource> DataSources { get; } = new List<StiDataSource>();
        public List<StiDataRelation> Relations { get; } = new List<StiDataRelation>();
        public List<StiVariable> Variables { get; } = new List<StiVariable>();

        /// <summary>Connects every data source: each writes its SQL from the dialog's values, and the query runs.</summary>
        public void Connect()
        {
            foreach (StiDataSource s in DataSources)
            {
                s.Report = report;
                report.Conectar(s);
            }
        }

        internal StiDataSource Fonte(string nome)
        {
            return DataSources.FirstOrDefault(s => string.Equals(s.Name, nome, StringComparison.OrdinalIgnoreCase));
        }

        internal StiDataRelation Relacao(string nome)
        {
            return Relations.FirstOrDefault(r => string.Equals(r.Name, nome, StringComparison.OrdinalIgnoreCase)
                                              || string.Equals(r.NameInSource, nome, StringComparison.OrdinalIgnoreCase));
        }
    }

    public class StiSqlDatabase
    {
        /// <summary>The report's own connection; the stand-in sends every query to the host's connection instead.</summary>
        public StiSqlDatabase(string name, string alias, string connectionString, bool promptUserNameAndPassword)
        {
            Name = name;
            ConnectionString = connectionString;
        }

        public string Name { get; }
        public string ConnectionString { get; }
    }

    public class StiVariable
    {
        public StiVariable(string category, string name, string alias, Type type, string value, bool readOnly, bool requestFromUser)
        {
            Name = name;
            Type = type;
            Value = value;
        }

        public string Name { get; }
        public Type Type { get; }
        public object Value { get; set; }
    }

    public class StiDataColumn
    {
        public StiDataColumn(string nameInSource, string name, string alias, Type type)
        {
            NameInSource = nameInSource;
            Name = name;
            Alias = alias;
            Type = type;
        }

        public string NameInSource { get; }
        public string Name { get; }
        public string Alias { get; }
        public Type Type { get; }

        public override string ToString() { return Name; }
    }

    public class StiDataRelation
    {
        public StiDataRelation(string nameInSource, string name, string alias, StiDataSource parentSource, StiDataSource childSource,
                               string[] parentColumns, string[] childColumns)
        {
            NameInSource = nameInSource;
            Name = name;
            ParentSource = parentSource;
            ChildSource = childSource;
            ParentColumns = parentColumns;
            ChildColumns = childColumns;
        }

        public string NameInSource { get; }
        public string Name { get; }
        public StiDataSource ParentSource { get; }
        public StiDataSource ChildSource { get; }
        public string[] ParentColumns { get; }
        public string[] ChildColumns { get; }

        /// <summary>Whether a child row belongs to a parent row: their key columns hold equal values.</summary>
        internal bool Liga(DataRow pai, DataRow filho)
        {
            if (pai == null || filho == null) return false;
            for (int i = 0; i < ParentColumns.Length; i++)
                if (Texto(StiDataRow.Ler(pai, ParentColumns[i])) != Texto(StiDataRow.Ler(filho, ChildColumns[i]))) return false;
            return true;
        }

        private static string Texto(object v) { return Convert.ToString(v, CultureInfo.InvariantCulture); }
    }

    /// <summary>A row of a source, as the report's relation classes read it (GetParentData).</summary>
    public class StiDataRow
    {
        internal readonly DataRow Linha;
        internal readonly StiDataSource Fonte;

        public StiDataRow(StiDataRow dataRow)
        {
            Linha = dataRow?.Linha;
            Fonte = dataRow?.Fonte;
        }

        internal StiDataRow(StiDataSource fonte, DataRow linha)
        {
            Fonte = fonte;
            Linha = linha;
        }

        public object this[string column] { get { return Ler(Linha, column); } }

        /// <summary>The parent row of this row through a relation of the report (empty when there is none).</summary>
        public StiDataRow GetParentData(string relation)
        {
            StiDataRelation r = Fonte?.Report?.Dictionary.Relacao(relation);
            if (r == null || r.ParentSource.Tabela == null) return new StiDataRow(null, null);
            DataRow pai = r.ParentSource.Tabela.Rows.Cast<DataRow>().FirstOrDefault(p => r.Liga(p, Linha));
            return new StiDataRow(r.ParentSource, pai);
        }

        internal static object Ler(DataRow linha, string coluna)
        {
            return linha != null && linha.Table.Columns.Contains(coluna) ? linha[coluna] : null;
        }
    }

    public class StiDataSource
    {
        private DataTable tabela;

        protected StiDataSource(string name, string alias)
        {
            Name = name;
            Alias = alias;
        }

        public string Name { get; set; }
        public string Alias { get; set; }
        public List<StiDataColumn> Columns { get; } = new List<StiDataColumn>();

        /// <summary>Raised before the source's query runs; the report's handler writes the SQL from the dialog's values.</summary>
        public event EventHandler Connecting;

        internal StiReport Report { get; set; }
        /// <summary>Data that the host handed over (RegData) in place of the query.</summary>
        internal DataTable TabelaDoHost { get; set; }
        /// <summary>The rows that a band walks (sorted, or those of a master row) and the current one.</summary>
        internal List<DataRow> Linhas { get; private set; } = new List<DataRow>();
        internal int Posicao { get; set; }

        internal DataTable Tabela
        {
            get { return tabela; }
            set
            {
                tabela = value;
                Visao(TodasLinhas(), 0);
            }
        }

        internal DataRow Atual { get { return Posicao >= 0 && Posicao < Linhas.Count ? Linhas[Posicao] : null; } }

        internal List<DataRow> TodasLinhas() { return tabela == null ? new List<DataRow>() : tabela.Rows.Cast<DataRow>().ToList(); }

        internal void Visao(List<DataRow> linhas, int posicao)
        {
            Linhas = linhas;
            Posicao = posicao;
        }

        internal object Guardar() { return Tuple.Create(Linhas, Posicao); }

        internal void Restaurar(object estado)
        {
            var e = (Tuple<List<DataRow>, int>)estado;
            Visao(e.Item1, e.Item2);
        }

        internal void InvokeConnecting() { Connecting?.Invoke(this, EventArgs.Empty); }

        /// <summary>A column of the current row.</summary>
        public object this[string column] { get { return StiDataRow.Ler(Atual, column); } }

        public StiDataRow GetParentData(string relation) { return new StiDataRow(this, Atual).GetParentData(relation); }
    }

    public class StiSqlSource : StiDataSource
    {
        /// <summary>nameInSource names the report's database; the stand-in runs every source on the host's connection.</summary>
        public StiSqlSource(string nameInSource, string name, string alias, string sqlCommand, bool connectOnStart, bool reconnectOnEachRow, int commandTimeout)
            : base(name, alias)
        {
            NameInSource = nameInSource;
            SqlCommand = sqlCommand;
            ConnectOnStart = connectOnStart;
        }

        public string NameInSource { get; set; }
        public string SqlCommand { get; set; }
        /// <summary>Whether the source connects when rendering starts (before the dialogs), or only when the report connects it.</summary>
        public bool ConnectOnStart { get; set; }
    }

    public class StiFirebirdSource : StiSqlSource
    {
        public StiFirebirdSource(string nameInSource, string name, string alias, string sqlCommand, bool connectOnStart, bool reconnectOnEachRow, int commandTimeout)
            : base(nameInSource, name, alias, sqlCommand, connectOnStart, reconnectOnEachRow, commandTimeout) { }
    }

    /// <summary>An aggregate that the report's own handlers reset (Init), feed row by row (CalcItem) and read (GetValue).</summary>
    public abstract class StiAggregateFunctionService
    {
        public abstract void Init();
        public abstract void CalcItem(object value);
        public abstract object GetValue();
    }

    public class StiSumDecimalFunctionService : StiAggregateFunctionService
    {
        private decimal soma;

        public override void Init() { soma = 0; }
        public override void CalcItem(object value) { if (value != null && !(value is DBNull)) soma += Convert.ToDecimal(value); }
        public override object GetValue() { return soma; }
    }

    public class StiCountFunctionService : StiAggregateFunctionService
    {
        private long contagem;

        public override void Init() { contagem = 0; }
        public override void CalcItem(object value) { contagem++; }
        public override object GetValue() { return contagem; }
    }

    public static class StiFunctionsStrings
    {
        public static int Length(string value) { return value == null ? 0 : value.Length; }
    }
}
