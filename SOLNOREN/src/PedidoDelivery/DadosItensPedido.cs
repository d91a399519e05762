namespace SOLNOREN.PedidoDelivery
{
    /// <summary>The columns of the delivery screen's item list that the stock check reads.</summary>
    public enum enmItensTab
    {
        CodigoBarras = 0,
        Qtde = 4
    }

    /// <summary>One product of an order with the quantity that the order takes and the stock that it has.</summary>
    public class DadosItensPedido
    {
        public string CodBarra { get; set; }
        public string Descricao { get; set; }
        public decimal Quantidade { get; set; }
        public decimal Estoque { get; set; }
    }
}
