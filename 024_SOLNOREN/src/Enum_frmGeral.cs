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
}
