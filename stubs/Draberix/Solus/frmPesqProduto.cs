// Stand-in for the framework's product search (Draberix.Solus), written from its callers: a search list of
// CDPRODUTOS with price (after the price table's discount or surcharge) and stock; ID is the bar code chosen.
using System.Globalization;
using System.Windows.Forms;
using Draberix.Database;
using Draberix.Forms;

namespace Draberix.Solus
{
    public class frmPesqProduto : AdvancedQuery
    {
        private readonly int tipoEstoque;

        /// <summary>The price table's discount and surcharge (%) applied to the prices listed.</summary>
        public decimal PercDesc { get; set; }
        public decimal PercAcres { get; set; }

        /// <summary>On the session's connection (Sls.Inicialize).</summary>
        public frmPesqProduto(frmPesqProdutoParameters parametros) : this(Sls.Db, parametros) { }

        internal frmPesqProduto(DatabaseConnection db, frmPesqProdutoParameters parametros) : base(db, "frmPesqProduto", "Pesquisa de produtos")
        {
            tipoEstoque = parametros.TipoEstoque;
            Table = "CDPRODUTOS";
            AddColumn("Código", "P.CODBARRA", 110);
            AddColumn("Descrição", "P.DESCRICAO", 300);
            AddColumn("Un.", "P.UNIDADE", 40);
            AddColumn("Preço", "P.PRECO", 90, HorizontalAlignment.Right, "#,##0.00");
            if (parametros.MostraPrecoCusto) AddColumn("Custo", "P.PRECOCUST", 90, HorizontalAlignment.Right, "#,##0.00");
            AddColumn("Estoque", "P.ESTOQUE", 80, HorizontalAlignment.Right, "#,##0.000");
            if (!parametros.MostraProdutosInativos) AditionalFilter = "P.INATIVO = 'N'";
        }

        /// <summary>Shows the list; true when a product was chosen (its bar code is in ID).</summary>
        public new bool Confirmed()
        {
            string desc = PercDesc.ToString(CultureInfo.InvariantCulture), acres = PercAcres.ToString(CultureInfo.InvariantCulture);
            string estoque = FindProd.Estoque(tipoEstoque, tipoEstoque.ToString());
            Sql = "SELECT * FROM (SELECT P.CODBARRA, P.DESCRICAO, P.UNIDADE, P.PRECOCUST, P.INATIVO, P.PEGAR_PESO, U.PERMFRACIONAR,"
                + " ROUND(P.PRECOVEND * (100 - " + desc + ") / 100 * (100 + " + acres + ") / 100, 2) AS PRECO, " + estoque + " AS ESTOQUE"
                + " FROM CDPRODUTOS P LEFT JOIN CDUNIDADES U ON (U.UNIDADE = P.UNIDADE)) P";
            return base.Confirmed();
        }
    }
}
