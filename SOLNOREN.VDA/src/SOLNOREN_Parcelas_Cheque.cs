/*
 * Extends the cheque installment record with a cheque amount, defaulting to zero.
 */
namespace SOLNOREN.VDA
{
    using Draberix.Solus.Financeiro.BLL;

    public class SOLNOREN_Parcelas_Cheque : cls_Parcelas_Cheques
    {
        public decimal VlrCheque = 0M;
    }
}
