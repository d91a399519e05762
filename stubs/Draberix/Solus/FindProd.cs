// Stand-in for the framework's product lookup (Draberix.Solus.FindProd), written from its callers: a code
// typed or scanned at a sales screen becomes the product of CDPRODUTOS with that bar code.
using System.Collections.Generic;
using System.Data;
using Draberix.Class;
using Draberix.Database;
using Draberix.Solus.Param;

namespace Draberix.Solus
{
    public class FindProd
    {
        private readonly DatabaseConnection db;

        /// <summary>The quantity that a product found takes (Qtde, and VlrTotal with its price).</summary>
        public decimal QtdeBusca { get; set; } = 1;

        public FindProd(DatabaseConnection db, dbUtils dbu) { this.db = db; }

        /// <summary>The station's origin and the kind of remote printing would choose the product's remote printers,
        /// which no caller reads from the product (Print finds them itself); the product is found the same way.</summary>
        public FindProd(DatabaseConnection db, dbUtils dbu, int idOrigem, enmTipoImpRemota tipoImpRemota) : this(db, dbu) { }

        public FindProd(DatabaseConnection db, dbUtils dbu, bool opcao) : this(db, dbu) { }

        public FindProd(DatabaseConnection db, dbUtils dbu, bool opcao, int idOrigem, enmTipoImpRemota tipoImpRemota) : this(db, dbu) { }

        public bool BuscaProduto(ref Prod prod, string codigo) { return BuscaProduto(ref prod, codigo, 0); }

        /// <summary>The stock of the product P (SQL) of a stock type, given to the query as tipo: 0 is
        /// CDPRODUTOS.ESTOATU, another is that type's row of CDESTOQUE. The product search lists the same.</summary>
        internal static string Estoque(int idTipoEstoque, string tipo)
        {
            return idTipoEstoque == 0 ? "P.ESTOATU" : "(SELECT SUM(E.QTDE) FROM CDESTOQUE E WHERE E.CODBARRA = P.CODBARRA AND E.IDCDTIPOESTOQUE = " + tipo + ")";
        }

        /// <summary>
        /// Fills prod with the product of the code, its stock taken from the stock type (0 is CDPRODUTOS.ESTOATU,
        /// another is that type's row of CDESTOQUE). A code that is not found leaves prod.CodBarra empty.
        /// </summary>
        public bool BuscaProduto(ref Prod prod, string codigo, int idTipoEstoque)
        {
            var p = new List<KeyValuePair<string, object>> {
                new KeyValuePair<string, object>("codigo", (codigo ?? "").Trim()),
                new KeyValuePair<string, object>("tipo", idTipoEstoque.ToString()) };
            DataSet ds = db.AsDataset("SELECT P.*, U.PERMFRACIONAR, " + Estoque(idTipoEstoque, "@tipo")
                + " AS ESTOQUE FROM CDPRODUTOS P LEFT JOIN CDUNIDADES U ON (U.UNIDADE = P.UNIDADE) WHERE P.CODBARRA = @codigo", "CDPRODUTOS", 0, p);
            if (ds.Tables[0].Rows.Count == 0)
            {
                if (prod == null) prod = new Prod();
                prod.CodBarra = "";
                return false;
            }

            var r = new ProdSerialized
            {
                CodBarra = ConvertValue.ToString("CODBARRA", ds),
                CodProd = ConvertValue.ToInt("CODPROD", ds),
                CodFabric = ConvertValue.ToInt("CODFABRIC", ds),
                CodCorredor = ConvertValue.ToInt("CODCORREDOR", ds),
                CodGenero = ConvertValue.ToInt("CODGENERO", ds),
                CodGrupo = ConvertValue.ToInt("CODGRUPO", ds),
                CodSubGrupo = ConvertValue.ToInt("CODSUBGRUPO", ds),
                Descricao = ConvertValue.ToString("DESCRICAO", ds),
                DescricaoPDV = ConvertValue.ToString("DESCRNF", ds),
                DescricaoTecnica = ConvertValue.ToString("DESCRICAO_TECNICA", ds),
                Unidade = ConvertValue.ToString("UNIDADE", ds),
                Ativo = !ConvertValue.ToBool("INATIVO", ds),
                Custo = ConvertValue.ToDecimal("PRECOCUST", ds),
                VlrVenda = ConvertValue.ToDecimal("PRECOVEND", ds),
                Estoque = ConvertValue.ToDecimal("ESTOQUE", ds),
                Qtde = QtdeBusca,
                VlrTotal = QtdeBusca * ConvertValue.ToDecimal("PRECOVEND", ds),
                Pontos = ConvertValue.ToInt("PONTOS", ds),
                GarantiaQtde = ConvertValue.ToInt("GARANTIA_QTDE", ds),
                GarantiaPeriodo = ConvertValue.ToString("GARANTIA_PERIODO", ds),
                PesoBruto = ConvertValue.ToDecimal("PESOBRUTO", ds),
                PesoLiquido = ConvertValue.ToDecimal("PESOLIQUIDO", ds),
                DimensaoAltura = ConvertValue.ToDecimal("ALTURA", ds),
                DimensaoLargura = ConvertValue.ToDecimal("LARGURA", ds),
                DimensaoProfundidade = ConvertValue.ToDecimal("PROFUNDIDADE", ds),
                DimensaoTipoMedida = ConvertValue.ToString("TIPOMEDIDA", ds),
            };
            r.Flags.PegarPeso = ConvertValue.ToBool("PEGAR_PESO", ds);
            r.Flags.PermiteFracionar = ConvertValue.ToBool("PERMFRACIONAR", ds);
            r.Flags.Embalagem = ConvertValue.ToBool("EMBALAGEM", ds);
            r.Flags.Servico = ConvertValue.ToBool("ISS", ds);
            r.Flags.PedeNrSerie = ConvertValue.ToBool("PEDENRSERIE", ds);
            r.Flags.PedeReceita = ConvertValue.ToBool("PEDERECEITA", ds);
            r.Flags.DifereICMS = ConvertValue.ToBool("DIFEREICMS", ds);
            r.Flags.PermiteVender = ConvertValue.ToBool("PERMITEVENDER", ds);
            r.Flags.Combustivel = ConvertValue.ToBool("COMBUSTIVEL", ds);
            r.Flags.EmPromocao = ConvertValue.ToBool("EMPROMOCAO", ds);
            r.Comissao.Percent = ConvertValue.ToDecimal("COMISSAO", ds);
            prod = r;
            return true;
        }
    }
}
