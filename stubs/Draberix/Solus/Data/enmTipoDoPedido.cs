// Stand-in for the framework's kind of order (Draberix.Solus.Data), as the printing and reprint screens name it.
namespace Draberix.Solus.Data
{
    /// <summary>What is printed: an order (P, Venda), a delivery order, or a proposal (Orcamento, Proposta).</summary>
    public enum enmTipoDoPedido
    {
        P = 0, Venda = P,
        Delivery = 1, PedidoDelivery = Delivery,
        Orcamento = 2, Proposta = Orcamento
    }
}
