using System.Windows.Forms;
using Draberix.Dialog;

namespace SOLNOREN
{
    public enum tipoPesquisa
    {
        codigo,
        descricao
    }

    public enum enmOrigem
    {
        PDV,
        PEDIDO,
        FATURAMENTO
    }

    /// <summary>
    /// Order status codes are stored and compared by these exact names, so renaming them changes
    /// stored or displayed values.
    /// </summary>
    public enum enmStatusPedido
    {
        AB,
        CA,
        MD
    }

    /// <summary>What an order screen saves: an order (sale) or a proposal.</summary>
    public enum enmTipoGravar
    {
        Venda, Pedido = Venda, ClassePedido = Venda,
        Proposta, ClasseProposta = Proposta
    }

    /// <summary>Where an order came from; the name is the DESCRICAO of its PEDPROPORIGEM row.</summary>
    public enum enmPedidoOrigem
    {
        DIRETO,
        Web
    }

    /// <summary>A flag as the database keeps it: 'S' or 'N'.</summary>
    public enum enmSN
    {
        S,
        N
    }

    /// <summary>Which of the two an order screen zeroes on its items: the discount or the surcharge.</summary>
    public enum enmAcresOuDesc
    {
        Desconto,
        Acrescimo
    }
}
