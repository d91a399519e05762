// Stand-in for the report engine's renderer and preview: walks pages, groups and data bands over the rows in the engine's
// order, raising the report's events, and keeps the texts' values as plain-text pages (it is not a renderer).
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;

namespace Stimulsoft.Report
{
    internal class StiRenderer
    {
        /// <summary>A printed text: its place on the band (in report units) and its value.</summary>
        internal class Celula
        {
            public double Esquerda, Topo;
            public string Valor = "";
        }

        internal class Pagina
        {
            public readonly List<List<Celula>> Bandas = new List<List<Celula>>();
        }

        private readonly StiReport report;
        private StiPage pagina;
        private double altura, usada;
        private bool conteudo;

        public readonly List<Pagina> Paginas = new List<Pagina>();

        public StiRenderer(StiReport report) { this.report = report; }

        private Pagina Atual { get { return Paginas[Paginas.Count - 1]; } }

        /// <summary>Renders one page of the report: its bands in order, new pages as the rows fill them.</summary>
        public void Renderizar(StiPage p)
        {
            bool continua = p.PrintOnPreviousPage && Paginas.Count > 0;
            if (!continua) Fechar();
            pagina = p;
            altura = p.PageHeight - p.Margins.Top - p.Margins.Bottom
                     - p.Components.OfType<StiPageFooterBand>().Sum(b => b.ClientRectangle.Height);
            if (!continua) Abrir();
            Container(p);
        }

        public void Fim() { Fechar(); }

        private void Abrir()
        {
            Paginas.Add(new Pagina());
            report.PageNumber = Paginas.Count;
            usada = 0;
            conteudo = false;
            foreach (StiPageHeaderBand b in pagina.Components.OfType<StiPageHeaderBand>()) Imprimir(b);
            conteudo = false;
        }

        private void Fechar()
        {
            if (pagina == null) return;
            foreach (StiPageFooterBand b in pagina.Components.OfType<StiPageFooterBand>()) Imprimir(b);
            pagina = null;
        }

        private void NovaPagina()
        {
            StiPage p = pagina;
            Fechar();
            pagina = p;
            Abrir();
        }

        /// <summary>The bands of a page (or sub-report): titles and loose bands print once; data bands walk their rows.</summary>
        private void Container(StiContainer c)
        {
            List<StiComponent> bandas = c.Components;
            for (int i = 0; i < bandas.Count; i++)
            {
                StiComponent b = bandas[i];
                if (!b.Enabled || b is StiPageHeaderBand || b is StiPageFooterBand || Ligada(b)) continue;
                // A detail band walks its rows from its master's loop; one on a sub-report's page, whose master stands
                // on another page, walks them here, where the sub-report prints it.
                if (b is StiDataBand d) { if (d.MasterComponent == null || !bandas.Contains(d.MasterComponent)) Dados(d, bandas); }
                else Imprimir(b);
            }
        }

        private static bool Ligada(StiComponent b)
        {
            return b is StiHeaderBand || b is StiFooterBand || b is StiGroupHeaderBand || b is StiGroupFooterBand;
        }

        /// <summary>
        /// A data band over its rows: the headers before it print once, then for each row the groups whose condition
        /// changed close (footer, then the header's EndRender) and open (BeginRender, header), the groups' and the band's
        /// Rendering are raised, the band prints and its detail bands follow; the footers after it print once at the end.
        /// </summary>
        private void Dados(StiDataBand banda, List<StiComponent> bandas)
        {
            int k = bandas.IndexOf(banda);
            var cabecalhos = new List<StiBand>();
            var grupos = new List<StiGroupHeaderBand>();
            var rodapes = new List<StiBand>();
            var rodapesGrupo = new List<StiGroupFooterBand>();
            for (int j = k - 1; j >= 0 && (bandas[j] is StiHeaderBand || bandas[j] is StiGroupHeaderBand); j--)
                if (bandas[j] is StiGroupHeaderBand g) grupos.Insert(0, g); else cabecalhos.Insert(0, (StiBand)bandas[j]);
            for (int j = k + 1; j < bandas.Count && (bandas[j] is StiFooterBand || bandas[j] is StiGroupFooterBand); j++)
                if (bandas[j] is StiGroupFooterBand g) rodapesGrupo.Add(g); else rodapes.Add((StiBand)bandas[j]);

            StiDataSource fonte = banda.DataSource;
            List<DataRow> linhas = fonte == null ? new List<DataRow> { null } : Linhas(banda, fonte, grupos);
            banda.InvokeBeginRender();
            if (linhas.Count > 0)
            {
                fonte?.Visao(linhas, 0);
                cabecalhos.ForEach(Imprimir);
                object[] anteriores = null;
                for (int i = 0; i < linhas.Count; i++)
                {
                    if (fonte != null) fonte.Posicao = i;
                    object[] chaves = grupos.Select(g => g.Condicao()).ToArray();
                    int nivel = 0;
                    if (anteriores != null)
                    {
                        while (nivel < grupos.Count && Comparar(anteriores[nivel], chaves[nivel]) == 0) nivel++;
                        if (fonte != null) fonte.Posicao = i - 1;
                        FecharGrupos(grupos, rodapesGrupo, nivel);
                        if (fonte != null) fonte.Posicao = i;
                    }
                    for (int g = nivel; g < grupos.Count; g++)
                    {
                        grupos[g].InvokeBeginRender();
                        Imprimir(grupos[g]);
                    }
                    grupos.ForEach(g => g.InvokeRendering());
                    banda.InvokeRendering();
                    Imprimir(banda);
                    foreach (StiDataBand detalhe in bandas.OfType<StiDataBand>().Where(d => d.MasterComponent == banda && d.Enabled).ToList())
                        Dados(detalhe, bandas);
                    anteriores = chaves;
                }
                FecharGrupos(grupos, rodapesGrupo, 0);
                rodapes.ForEach(Imprimir);
            }
            banda.InvokeEndRender();
        }

        private void FecharGrupos(List<StiGroupHeaderBand> grupos, List<StiGroupFooterBand> rodapes, int nivel)
        {
            for (int g = grupos.Count - 1; g >= nivel; g--)
            {
                int r = grupos.Count - 1 - g;
                if (r < rodapes.Count) Imprimir(rodapes[r]);
                grupos[g].InvokeEndRender();
            }
        }

        /// <summary>The rows that a band walks: those of its master's row (through its relation), in the order of its groups, then of its Sort.</summary>
        private List<DataRow> Linhas(StiDataBand banda, StiDataSource fonte, List<StiGroupHeaderBand> grupos)
        {
            List<DataRow> linhas = fonte.TodasLinhas();
            StiDataRelation relacao = report.Dictionary.Relacao(banda.DataRelationName ?? "");
            if (banda.MasterComponent is StiDataBand mestre && relacao != null && mestre.DataSource != null)
            {
                DataRow pai = mestre.DataSource.Atual;
                linhas = linhas.Where(r => relacao.Liga(pai, r)).ToList();
            }
            var ordem = new List<int>();
            string[] sort = banda.Sort ?? new string[0];
            for (int i = 0; i + 1 < sort.Length; i += 2)
                if (sort[i] != null && sort[i + 1] != null) ordem.Add(i);
            if (grupos.Count == 0 && ordem.Count == 0) return linhas;

            var chaves = new List<object[]>();
            for (int i = 0; i < linhas.Count; i++)
            {
                fonte.Visao(linhas, i);
                chaves.Add(grupos.Select(g => g.Condicao()).Concat(ordem.Select(o => Chave(fonte, sort[o + 1]))).ToArray());
            }
            int[] sentido = grupos.Select(g => 1).Concat(ordem.Select(o => sort[o] == "DESC" ? -1 : 1)).ToArray();
            List<int> indices = Enumerable.Range(0, linhas.Count).ToList();
            indices.Sort((a, b) =>
            {
                for (int j = 0; j < sentido.Length; j++)
                {
                    int c = Comparar(chaves[a][j], chaves[b][j]) * sentido[j];
                    if (c != 0) return c;
                }
                return a.CompareTo(b);
            });
            return indices.Select(i => linhas[i]).ToList();
        }

        private object Chave(StiDataSource fonte, string coluna)
        {
            if (!coluna.StartsWith("{")) return fonte[coluna];
            MethodInfo m = report.GetType().GetMethod(coluna.Trim('{', '}'), BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            return m.Invoke(report, null);
        }

        private static int Comparar(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (Components.TextFormats.StiFormatService.Numero(a) && Components.TextFormats.StiFormatService.Numero(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            if (a.GetType() == b.GetType() && a is IComparable c) return c.CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        /// <summary>Prints a band (or a loose component): its texts' values go on the page; a full page starts a new one.</summary>
        private void Imprimir(StiComponent banda)
        {
            banda.InvokeBeforePrint();
            if (!banda.Enabled) return;
            double h = banda.ClientRectangle.Height / (banda is StiDataBand && pagina.Columns > 1 ? pagina.Columns : 1);
            if (conteudo && (usada + h > altura || banda is StiBand b && b.StartNewPage) && !(banda is StiPageFooterBand)) NovaPagina();
            var celulas = new List<Celula>();
            var subRelatorios = new List<StiSubReport>();
            Atual.Bandas.Add(celulas);
            if (banda is StiContainer c) Coletar(c, 0, 0, celulas, subRelatorios);
            else Texto(banda, 0, 0, celulas);
            usada += h;
            conteudo = true;
            banda.InvokeAfterPrint();
            foreach (StiSubReport s in subRelatorios)
                Container(report.Pages.FirstOrDefault(p => p.Guid != null && p.Guid == s.SubReportPageGuid) ?? (StiContainer)s);
        }

        private void Coletar(StiContainer c, double x, double y, List<Celula> celulas, List<StiSubReport> subRelatorios)
        {
            foreach (StiComponent comp in c.Components)
            {
                if (comp is StiSubReport s) { if (s.Enabled) subRelatorios.Add(s); continue; }
                comp.InvokeBeforePrint();
                if (!comp.Enabled) continue;
                if (comp is StiContainer p) Coletar(p, x + p.ClientRectangle.X, y + p.ClientRectangle.Y, celulas, subRelatorios);
                else Texto(comp, x, y, celulas);
                comp.InvokeAfterPrint();
            }
        }

        /// <summary>A text's value (GetValue); a placeholder kept for later (StoreToPrinted) is filled by the report's SetText.</summary>
        private void Texto(StiComponent comp, double x, double y, List<Celula> celulas)
        {
            if (!(comp is StiSimpleText t)) return;
            var celula = new Celula { Esquerda = x + t.ClientRectangle.X, Topo = y + t.ClientRectangle.Y };
            celulas.Add(celula);
            var e = t.Valor();
            if (e.StoreToPrinted) report.Adiar(t, celula);
            else celula.Valor = Convert.ToString(e.Value, CultureInfo.CurrentCulture) ?? "";
        }

        /// <summary>A page as text: each band's texts in lines by their top, each placed at a column after its left edge.</summary>
        internal static string Texto(Pagina p)
        {
            var sb = new StringBuilder();
            foreach (List<Celula> banda in p.Bandas)
                foreach (var linha in banda.GroupBy(c => Math.Round(c.Topo, 1)).OrderBy(g => g.Key))
                {
                    var l = new StringBuilder();
                    foreach (Celula c in linha.OrderBy(c => c.Esquerda))
                    {
                        string v = c.Valor.Replace("\r\n", " ").Replace('\n', ' ').Trim();
                        if (v.Length == 0) continue;
                        int coluna = (int)Math.Round(c.Esquerda * 5);
                        if (l.Length < coluna) l.Append(' ', coluna - l.Length);
                        else if (l.Length > 0) l.Append(' ');
                        l.Append(v);
                    }
                    if (l.Length > 0) sb.AppendLine(l.ToString());
                }
            return sb.ToString();
        }
    }

    /// <summary>The preview window: the rendered pages as text, and a button that prints them (to StiReport.PrintFile).</summary>
    public class StiPreviewForm : Form
    {
        public StiPreviewForm(StiReport report)
        {
            Report = report;
            Text = report.ReportAlias ?? report.ReportName;
            Size = new Size(800, 600);
            StartPosition = FormStartPosition.CenterScreen;
            var paginas = new TextBox
            {
                Name = "txtPaginas", Multiline = true, ReadOnly = true, WordWrap = false, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill,
                Font = new Font(FontFamily.GenericMonospace, 9f), BackColor = SystemColors.Window,
                Text = string.Join("\r\n" + new string('-', 80) + "\r\n", report.RenderedPages.Select(p => p.Replace("\r\n", "\n").Replace("\n", "\r\n")))
            };
            var imprimir = new Button { Name = "btnImprimir", Text = "&Imprimir", Dock = DockStyle.Top };
            imprimir.Click += (s, e) =>
            {
                report.Print();
                imprimir.Text = "Impresso em " + report.PrintFile;
            };
            Controls.Add(paginas);
            Controls.Add(imprimir);
            Shown += (s, e) => paginas.Select(0, 0);
        }

        public StiReport Report { get; }
    }
}
