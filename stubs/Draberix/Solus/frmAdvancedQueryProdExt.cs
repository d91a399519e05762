// Stand-in for the framework's product search of the sales helpers (Draberix.Solus), written from its caller
// (SOLNOREN.VDA.fnc): the product search with the price table, the stock type and, when asked, only the
// products sold by weight or in fractions.
using Draberix.Database;
using Draberix.Solus.Structs;

namespace Draberix.Solus
{
    public static class frmAdvancedQueryProdExt
    {
        /// <summary>The bar code chosen, or "" when the search is cancelled.</summary>
        public static string Run(DatabaseConnection db, bool somentePesavel, string nomeForm, bool mostraProdutosInativos,
                                 bool mostrarCustoMargem, stcTabPreco tabPreco, int idTipoEstoque)
        {
            using (var f = new frmPesqProduto(db, new frmPesqProdutoParameters {
                TipoEstoque = idTipoEstoque, MostraPrecoCusto = mostrarCustoMargem, MostraProdutosInativos = mostraProdutosInativos }))
            {
                f.Name = nomeForm;
                if (somentePesavel) f.AditionalFilter = (f.AditionalFilter == null ? "" : f.AditionalFilter + " AND ") + "P.PERMFRACIONAR = 'S'";
                f.PercDesc = tabPreco.percDesc;
                f.PercAcres = tabPreco.percAcres;
                return f.Confirmed() ? f.ID.ToString() : "";
            }
        }
    }
}
