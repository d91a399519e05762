// Stand-in for the framework's posting kinds (Draberix.Solus.Financeiro.DO), written from its callers.
namespace Draberix.Solus.Financeiro.DO
{
    /// <summary>The document that a posting comes from: a sale (frmPedido) or an order (delivery). Both are titles
    /// of the order screen (IDLANCTELAS 'P').</summary>
    public enum enmOrigemLancamento { VENDA, Pedido }

    /// <summary>How the commissions of the sale are posted: as payables of the transaction class, or as payables.
    /// Both write a payable title (TIPOTRANS 'D') per salesperson.</summary>
    public enum enmTipoLancamento { aPagar, ClasseTransacAPag }
}
