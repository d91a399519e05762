// Stand-in for the framework's order discount mode (Draberix.Solus.Data.enmTipoDesconto), written from its callers
// (frmPedido, frmItens, frmPedidoDelivery; PEDIDO.TIPODESCONTO keeps it as a number).
namespace Draberix.Solus.Data
{
    /// <summary>
    /// How the discount and surcharge of an order are given. The callers name each mode in several ways; the names
    /// of one mode are one value, and the item dialog (frmItens) switches on Automatico/PorPreco/OutlookStyle:
    /// - Nenhum (OutlookStyle): no order discount spread over the items; the order and item boxes are open.
    /// - Automatico: the discount or surcharge typed on the order is spread over the items (rateio); the item's
    ///   boxes are closed, and adding, removing or changing an item zeroes it.
    /// - PorPreco: the items carry discounts of their own (typed in the item dialog); the order's boxes are closed.
    /// - simularTabelaPreco: a price table simulation, saved without zone or delivery fee.
    /// </summary>
    public enum enmTipoDesconto
    {
        Nenhum = 0, OutlookStyle = Nenhum, Percentual = Nenhum, PorPagamento = Nenhum, Zerado = Nenhum, Geometrico = Nenhum,
        ValorFixo = Nenhum, PorPedido = Nenhum,

        Automatico = 1, Undefined = Automatico, PorItem = Automatico, ValorFixoTotalPedido = Automatico, Acrescimo = Automatico,

        PorPreco = 2, Valor = PorPreco, Value = PorPreco, PercentualNaVenda = PorPreco, Aritmetico = PorPreco,
        DescontoValor = PorPreco, DescontoPercentual = PorPreco, Item = PorPreco,

        simularTabelaPreco = 3
    }
}
