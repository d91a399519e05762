// Stand-in for the report engine's report class (Stimulsoft.Report): runs a compiled report's own code on the host's data.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Print;

namespace Stimulsoft.Report.Events
{
    public class StiValueEventArgs : EventArgs
    {
        public object Value { get; set; }
    }

    public class StiGetValueEventArgs : EventArgs
    {
        public object Value { get; set; }
        /// <summary>The value is a placeholder that the report fills later through SetText.</summary>
        public bool StoreToPrinted { get; set; }
    }

    public delegate void StiGetValueEventHandler(object sender, StiGetValueEventArgs e);

    public delegate void StiValueEventHandler(object sender, StiValueEventArgs e);
}

namespace Stimulsoft.Report.Engine
{
    public enum StiEngineVersion { EngineV1, EngineV2 }
}

namespace Stimulsoft.Report.Print
{
    public class StiPrinterSettings
    {
        public int Copies { get; set; } = 1;
        public int FromPage { get; set; }
        public int ToPage { get; set; }
        public bool PrintInReverseOrder { get; set; }
        public bool ShowDialog { get; set; }
        public bool UseDefaultPrinter { get; set; }
    }
}

namespace Stimulsoft.Report
{
    public enum StiReportUnitType { Centimeters, HundredthsOfInch, Inches, Millimeters }

    public enum StiReportLanguageType { CSharp, VB }

    public enum StiPreviewMode { Standard, StandardAndDotMatrix, DotMatrix }

    public class StiBase
    {
        public virtual string Name { get; set; }
    }

    public class StiStyle { }

    /// <summary>Values kept under a state name, so that a deferred text reads them as they were when it printed.</summary>
    public class StiStates
    {
        private readonly Dictionary<Tuple<string, object, string>, object> valores = new Dictionary<Tuple<string, object, string>, object>();

        public void Push(string stateName, object owner, string key, object value) { valores[Tuple.Create(stateName, owner, key)] = value; }

        public object Pop(string stateName, object owner, string key)
        {
            var k = Tuple.Create(stateName, owner, key);
            valores.TryGetValue(k, out object v);
            valores.Remove(k);
            return v;
        }

        public void PushInt(string stateName, object owner, string key, int value) { Push(stateName, owner, key, value); }
        public int PopInt(string stateName, object owner, string key) { return Convert.ToInt32(Pop(stateName, owner, key)); }
        public void PushDecimal(string stateName, object owner, string key, decimal value) { Push(stateName, owner, key, value); }
        public decimal PopDecimal(string stateName, object owner, string key) { return Convert.ToDecimal(Pop(stateName, owner, key)); }
    }

    public static class Totals
    {
        /// <summary>Sums, over every row of the source, the value that the report's method gives for the row.</summary>
        public static decimal Sum(StiDataSource data, object report, string methodName)
        {
            MethodInfo m = report.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            object estado = data.Guardar();
            decimal soma = 0;
            data.Visao(data.TodasLinhas(), 0);
            for (int i = 0; i < data.Linhas.Count; i++)
            {
                data.Posicao = i;
                var e = new StiValueEventArgs();
                m.Invoke(report, new object[] { data, e });
                soma += Convert.ToDecimal(e.Value ?? 0m);
            }
            data.Restaurar(estado);
            return soma;
        }
    }

    /// <summary>
    /// The base of every compiled report. Render shows the report's dialog forms, runs its data sources' SQL through
    /// the connection that the host hands over (Connection), walks its pages and bands over the rows, raising the
    /// report's events, and keeps the text of each rendered page in RenderedPages; Show opens them in a preview
    /// window and Print writes them to a text file.
    /// </summary>
    public class StiReport
    {
        private int estados;
        internal readonly Dictionary<StiSimpleText, List<KeyValuePair<StiRenderer.Celula, string>>> pendentes =
            new Dictionary<StiSimpleText, List<KeyValuePair<StiRenderer.Celula, string>>>();

        public StiReport()
        {
            Dictionary = new StiDictionary(this);
        }

        public bool NeedsCompiling { get; set; }
        public StiEngineVersion EngineVersion { get; set; }
        public string[] ReferencedAssemblies { get; set; }
        public string ReportAlias { get; set; }
        public string ReportAuthor { get; set; }
        public string ReportDescription { get; set; }
        public string ReportGuid { get; set; }
        public string ReportName { get; set; }
        public DateTime ReportChanged { get; set; }
        public DateTime ReportCreated { get; set; }
        public StiReportUnitType ReportUnit { get; set; }
        public StiReportLanguageType ScriptLanguage { get; set; }
        public StiPreviewMode PreviewMode { get; set; }
        public int PreviewSettings { get; set; }
        public StiPrinterSettings PrinterSettings { get; set; } = new StiPrinterSettings();
        public string Localization { get; set; }
        public object[] AggregateFunctions { get; set; }
        public List<StiStyle> Styles { get; } = new List<StiStyle>();
        public List<StiPage> Pages { get; } = new List<StiPage>();
        public StiDictionary Dictionary { get; }
        public List<StiDataSource> DataSources { get { return Dictionary.DataSources; } }
        public StiStates States { get; } = new StiStates();

        /// <summary>Raised once all pages are rendered, when the page count is known.</summary>
        public event EventHandler EndRender;

        /// <summary>Runs a query of the report on the host's database: every connection name of the report goes here.</summary>
        public Func<string, DataTable> Connection { get; set; }

        public bool IsRendered { get; private set; }
        /// <summary>The text of each rendered page.</summary>
        public List<string> RenderedPages { get; } = new List<string>();
        public DateTime Time { get; private set; } = DateTime.Now;
        internal int PageNumber { get; set; }
        internal int TotalPageCount { get; set; }
        public string PageNofM { get { return "Página " + PageNumber + " de " + TotalPageCount; } }

        /// <summary>A report variable, by name: the field of the compiled report that holds it.</summary>
        public object this[string name]
        {
            set
            {
                FieldInfo f = GetType().GetField(name);
                if (f != null) f.SetValue(this, ChangeType(value, f.FieldType, true));
                StiVariable v = Dictionary.Variables.FirstOrDefault(x => x.Name == name);
                if (v != null) v.Value = value;
            }
        }

        /// <summary>Hands data to the report: a table feeds the source of its name, or the report's only source.</summary>
        public void RegData(DataSet data)
        {
            foreach (DataTable t in data.Tables)
            {
                StiDataSource s = Dictionary.Fonte(t.TableName) ?? (DataSources.Count == 1 && data.Tables.Count == 1 ? DataSources[0] : null);
                if (s != null) s.TabelaDoHost = t;
            }
        }

        public virtual void SaveState(string stateName)
        {
            States.Push(stateName, this, "#fontes", DataSources.Select(s => s.Guardar()).ToArray());
            States.Push(stateName, this, "#pagina", PageNumber);
        }

        public virtual void RestoreState(string stateName)
        {
            var fontes = (object[])States.Pop(stateName, this, "#fontes");
            for (int i = 0; i < fontes.Length; i++) DataSources[i].Restaurar(fontes[i]);
            PageNumber = (int)States.Pop(stateName, this, "#pagina");
        }

        /// <summary>Fills the placeholders that a text left on the rendered pages, each with the rows as they were when it printed.</summary>
        internal void Preencher(StiSimpleText texto, StiGetValue valor)
        {
            if (!pendentes.TryGetValue(texto, out var lista) || lista.Count == 0) return;
            string agora = "#agora" + ++estados;
            SaveState(agora);
            foreach (var p in lista)
            {
                RestoreState(p.Value);
                p.Key.Valor = valor(texto);
            }
            lista.Clear();
            RestoreState(agora);
        }

        internal void Adiar(StiSimpleText texto, StiRenderer.Celula celula)
        {
            string estado = "#impresso" + ++estados;
            SaveState(estado);
            if (!pendentes.TryGetValue(texto, out var lista)) pendentes[texto] = lista = new List<KeyValuePair<StiRenderer.Celula, string>>();
            lista.Add(new KeyValuePair<StiRenderer.Celula, string>(celula, estado));
        }

        /// <summary>Runs a source's query: its Connecting handler writes the SQL, the host's connection runs it.</summary>
        internal void Conectar(StiDataSource fonte)
        {
            fonte.InvokeConnecting();
            if (fonte.TabelaDoHost != null) fonte.Tabela = fonte.TabelaDoHost;
            else if (fonte is StiSqlSource sql)
            {
                if (Connection == null) throw new InvalidOperationException("O relatório não recebeu a conexão com o banco de dados.");
                fonte.Tabela = Connection(sql.SqlCommand);
            }
        }

        /// <summary>Renders the report: its dialogs first (a dialog not closed with OK cancels it), then its pages.</summary>
        public void Render()
        {
            // Closing a dialog shown with ShowDialog doesn't dispose it: its window goes once the pages have read its values.
            try { Renderizar(); }
            finally { foreach (StiForm f in Pages.OfType<StiForm>()) f.Descartar(); }
        }

        private void Renderizar()
        {
            IsRendered = false;
            RenderedPages.Clear();
            pendentes.Clear();
            Time = DateTime.Now;
            var subRelatorios = new List<string>();
            foreach (StiPage p in Pages) Ligar(p, subRelatorios);
            foreach (StiDataSource s in DataSources)
            {
                s.Report = this;
                if (s.TabelaDoHost != null) s.Tabela = s.TabelaDoHost;
                else if (s is StiSqlSource q && q.ConnectOnStart)
                {
                    // The dialog's values are not given yet: a query that fails on them is run again when the dialog connects.
                    try { Conectar(s); } catch (Exception) { }
                }
            }
            foreach (StiForm f in Pages.OfType<StiForm>().Where(f => f.Enabled))
                if (f.Mostrar() != DialogResult.OK) return;
            var r = new StiRenderer(this);
            foreach (StiPage p in Pages.Where(p => !(p is StiForm) && p.Enabled && !subRelatorios.Contains(p.Guid))) r.Renderizar(p);
            r.Fim();
            TotalPageCount = r.Paginas.Count;
            EndRender?.Invoke(this, EventArgs.Empty);
            RenderedPages.AddRange(r.Paginas.Select(StiRenderer.Texto));
            IsRendered = true;
        }

        /// <summary>Points every component at the report, and lists the pages that sub-reports print.</summary>
        private void Ligar(StiComponent c, List<string> subRelatorios)
        {
            c.Report = this;
            if (c is StiSubReport s && s.SubReportPageGuid != null) subRelatorios.Add(s.SubReportPageGuid);
            if (c is StiContainer k) foreach (StiComponent x in k.Components) Ligar(x, subRelatorios);
        }

        /// <summary>Renders the report, when not yet rendered, and shows its pages in a preview window.</summary>
        public void Show()
        {
            if (!IsRendered) Render();
            if (IsRendered) new StiPreviewForm(this).Show();
        }

        /// <summary>The file that Print writes, in place of a printer.</summary>
        public string PrintFile { get { return Path.Combine(Path.GetTempPath(), (ReportName ?? "Report") + ".txt"); } }

        /// <summary>Writes the rendered pages to PrintFile, one form feed between pages.</summary>
        public void Print()
        {
            if (!IsRendered) Render();
            if (IsRendered) File.WriteAllText(PrintFile, string.Join("\f", RenderedPages), Encoding.UTF8);
        }

        public string ToString(object sender, object value, bool allowExcelCheck) { return ToString(value); }

        public string ToString(object value) { return value == null ? "" : value.ToString(); }

        public object CheckExcelValue(object sender, object value) { return value; }

        public object IIF(bool condition, object trueValue, object falseValue) { return condition ? trueValue : falseValue; }

        /// <summary>A column's value as the type that the report reads; an empty value becomes the type's empty value.</summary>
        public static object ChangeType(object value, Type type, bool convertNulls)
        {
            Type alvo = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull)
            {
                if (type == typeof(string)) return "";
                return type.IsValueType && alvo == type ? Activator.CreateInstance(type) : null;
            }
            if (alvo.IsInstanceOfType(value)) return value;
            if (alvo == typeof(TimeSpan)) return value is DateTime d ? d.TimeOfDay : TimeSpan.Parse(value.ToString(), CultureInfo.InvariantCulture);
            return Convert.ChangeType(value, alvo, CultureInfo.CurrentCulture);
        }
    }
}
