// Stand-in for the framework's cheque of an instalment (Draberix.Solus.Financeiro.BLL), written from its callers.
namespace Draberix.Solus.Financeiro.BLL
{
    /// <summary>The cheque that pays one instalment (NrParcela_Vinculada) of a title.</summary>
    public class cls_Parcelas_Cheques
    {
        public string CodBanco { get; set; } = "";
        public string Agencia { get; set; } = "";
        public string CtaCorrente { get; set; } = "";
        public string NrCheque { get; set; } = "";
        public int NrParcela_Vinculada { get; set; }
        public string NrTitulo { get; set; } = "";
    }
}
