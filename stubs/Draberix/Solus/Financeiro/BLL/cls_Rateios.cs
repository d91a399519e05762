// Stand-in for the framework's cost split of an instalment (Draberix.Solus.Financeiro.BLL), written from its callers.
namespace Draberix.Solus.Financeiro.BLL
{
    /// <summary>The part of an instalment (NrParcela) that goes to one ledger account and cost centre.</summary>
    public class cls_Rateios
    {
        public int NrParcela { get; set; }
        public int NrRateio { get; set; }
        public int IDCusto { get; set; }
        public int IDPlanoContas { get; set; }
        public decimal VlrRateio { get; set; }
    }
}
