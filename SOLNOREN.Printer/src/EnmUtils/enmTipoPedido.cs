namespace SOLNOREN.EnmUtils
{
    /// <summary>
    /// Kind of order that a printout is for: a delivery order, or a corporate order (INI).
    /// </summary>
    public enum enmTipoPedido
    {
        PedidoDelivery,
        INI
    }
}
