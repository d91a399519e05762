// Stand-in for the framework's posted instalment record (Draberix.Solus.Financeiro.BLL), written from its callers.
using Draberix.Solus.Financeiro.ML;

namespace Draberix.Solus.Financeiro.BLL
{
    /// <summary>One instalment posted for a document (IdRef): its form and condition, value, the card fee that the
    /// form costs on it, and the total of the purchase that it is part of.</summary>
    public class stcLancItem
    {
        public int IdRef { get; set; }
        public int CodFormaPgto { get; set; }
        public stcCondicao Condicao { get; set; } = new stcCondicao();
        public decimal ValorParcela { get; set; }
        public decimal ValorTaxaUn { get; set; }
        public decimal ValorCompra { get; set; }
    }
}
