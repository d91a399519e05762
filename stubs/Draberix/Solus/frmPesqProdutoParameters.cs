// Stand-in for the framework's options of the product search (Draberix.Solus), written from its callers.
namespace Draberix.Solus
{
    public class frmPesqProdutoParameters
    {
        /// <summary>The stock type whose quantities are listed (0 is CDPRODUTOS.ESTOATU).</summary>
        public int TipoEstoque { get; set; }
        public bool MostraPrecoCusto { get; set; }
        public bool MostraProdutosInativos { get; set; }
        /// <summary>Sales statistics beside the list; the callers ask for none.</summary>
        public bool MostraEstatistica { get; set; }
    }
}
