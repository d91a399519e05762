// Stand-in for the framework's kind of price change (Draberix.Solus.Data.enmTipoAlteracaoPreco), from frmItens.
namespace Draberix.Solus.Data
{
    public enum enmTipoAlteracaoPreco
    {
        Desconto,
        Acrescimo
    }
}
