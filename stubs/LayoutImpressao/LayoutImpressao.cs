// Stand-in for the print layout library (LayoutImpressao), written from its caller (SOLNOREN frmImpressaoDtEntrega): the
// production ticket of an order's print packet on the receipt printer, as the layout describes it.
using System;
using System.Collections.Generic;
using System.Linq;
using Draberix.Database;
using Draberix.Solus;
using Draberix.Solus.Param;
using Draberix.Srv.Imp;
using IT_ABS;

namespace LayoutImpressao
{
    /// <summary>How the items of a production ticket are split: all together, or one block a product genre.</summary>
    public enum enmTipoSeparacaoProducao { Nenhuma = 0, PorGenero = 1 }

    public static class Layout
    {
        /// <summary>An item line: Layout3 is its quantity, unit and description (and its note below).</summary>
        public enum EstiloLayoutImpressao { Layout3 }
    }

    /// <summary>What a ticket prints and how.</summary>
    public class LayoutImpressao
    {
        public string TituloCabecalho { get; set; }
        public string TituloVendedor { get; set; }
        public List<string> Cabecalho { get; set; }
        public List<string> Rodape { get; set; }
        /// <summary>Blank lines after each ticket.</summary>
        public int NumAvanco { get; set; }
        /// <summary>One ticket an item.</summary>
        public bool ImprimeIndividual { get; set; }
        /// <summary>The printer's bell after the ticket; the receipt stand-in has no sound, so it prints nothing for it.</summary>
        public bool ImprimeSinalSonoro { get; set; }
        public PctImpressao Pacote { get; set; }
        /// <summary>Its DigitsQtde sets the quantities' decimals.</summary>
        public ParamGeral ParametrosGerais { get; set; }
        public Layout.EstiloLayoutImpressao EstiloImpItem { get; set; }
        public enmTipoSeparacaoProducao TipoSeparacaoProducao { get; set; }
    }

    /// <summary>Prints a layout on a receipt printer whose port the caller opened.</summary>
    public class GeraImpressao
    {
        private readonly DatabaseConnection db;
        private readonly DLL_NF impressora;
        private readonly bool fecharPorta;

        public GeraImpressao(DatabaseConnection db, DLL_NF impressora, bool fecharPorta)
        {
            this.db = db;
            this.impressora = impressora;
            this.fecharPorta = fecharPorta;
        }

        /// <summary>Prints the packet's tickets; false when there is nothing to print or the printer fails.</summary>
        public bool Impressao(LayoutImpressao layout, bool reimpressao)
        {
            PctImpressao pct = layout.Pacote;
            if (impressora == null || pct == null || pct.Items == null || pct.Items.Count == 0) return false;
            try
            {
                IEnumerable<IGrouping<int, Prod>> blocos = layout.ImprimeIndividual
                    ? pct.Items.Select((p, i) => new { p, i }).GroupBy(x => x.i, x => x.p)
                    : pct.Items.GroupBy(p => layout.TipoSeparacaoProducao == enmTipoSeparacaoProducao.PorGenero ? p.CodGenero : 0);
                int casas = layout.ParametrosGerais == null ? 0 : layout.ParametrosGerais.DigitsQtde;
                string formato = casas > 0 ? "#,##0." + new string('0', casas) : "#,##0";
                foreach (var bloco in blocos)
                {
                    if (layout.Cabecalho != null && layout.Cabecalho.Count > 0) impressora.Lista(layout.Cabecalho);
                    impressora.Titulo(layout.TituloCabecalho + " " + pct.Comanda);
                    if (reimpressao) impressora.LinhaCentralizada("REIMPRESSAO");
                    if (layout.TipoSeparacaoProducao == enmTipoSeparacaoProducao.PorGenero && !layout.ImprimeIndividual)
                        impressora.LinhaAberta("Genero: " + db.SQL("SELECT DESCRICAO FROM CDGENEROS WHERE CODGENERO = " + bloco.Key).ToString());
                    if (!string.IsNullOrEmpty(pct.NomeVendedor)) impressora.LinhaAberta(layout.TituloVendedor + ": " + pct.NomeVendedor);
                    if (pct.dtEntrega.HasValue)
                        impressora.LinhaAberta("Entrega: " + pct.dtEntrega.Value.ToString("dd/MM/yyyy") + (pct.hrEntrega.HasValue ? " " + pct.hrEntrega.Value.ToString("HH:mm") : "")
                                               + (string.IsNullOrEmpty(pct.tipoEntrega) ? "" : " - " + pct.tipoEntrega));
                    impressora.Traco();
                    foreach (Prod p in bloco)
                    {
                        impressora.LinhaAberta(p.Qtde.ToString(formato).PadLeft(10) + " " + (p.Unidade ?? "").PadRight(3) + " " + p.Descricao);
                        if (!string.IsNullOrWhiteSpace(p.Obs)) impressora.LinhaAberta("           " + p.Obs);
                    }
                    if (!string.IsNullOrWhiteSpace(pct.Observacao)) { impressora.Traco(); impressora.LinhaAberta(pct.Observacao); }
                    if (layout.Rodape != null && layout.Rodape.Count > 0) { impressora.Traco(); impressora.Lista(layout.Rodape); }
                    impressora.Avanca(layout.NumAvanco);
                }
                if (fecharPorta) impressora.FecharPorta();
                return true;
            }
            catch (Exception e)
            {
                new Draberix.Log_Events.LogEvents().Save("Erro ao imprimir a produção do pedido " + pct.Comanda, e);
                return false;
            }
        }
    }
}
