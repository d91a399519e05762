namespace SOLNOREN
{
    /// <summary>
    /// Offers the new order screen (frmPedido): the same dialog as formConfirmacaoNovoDelivery, with
    /// the order screen's texts.
    /// </summary>
    public class formConfirmacaoNovaTela : formConfirmacaoNovoDelivery
    {
        protected override void mostraTextoInfo()
        {
            base.mostraTextoInfo();
            this.Text = "Nova tela de Pedidos";
            lblINfo.Text = lblINfo.Text.Replace("-Pedido Delivery;", "-Pedido;");
        }
    }
}
