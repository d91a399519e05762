// Stand-in for the framework's kind of order (Draberix.Solus.Data), as the printing and reprint screens name it.
namespace Draberix.Solus.Data
{
    /// <summary>What is printed: an order (Venda), a delivery order (Delivery, P: the delivery screen's prints), or a proposal (Orcamento, Proposta).</summary>
    public enum enmTipoDoPedido
    {
        Venda = 0, P = Delivery,
        Delivery = 1, PedidoDelivery = Delivery,
        Orcamento = 2, Proposta = Orcamento
    }
}
