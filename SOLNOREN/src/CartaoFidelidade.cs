using System.Collections.Generic;
using Draberix.Database;
using Draberix.Solus;

namespace SOLNOREN
{
    /// <summary>
    /// The customer's loyalty card: each product sold gives its points (CDPRODUTOS.PONTOS) per unit, and the
    /// points of a sale are added to the customer's balance (CDCLIENTES.PONTOS).
    /// </summary>
    public class CartaoFidelidade
    {
        private readonly DatabaseConnection db;

        public CartaoFidelidade(DatabaseConnection db)
        {
            this.db = db;
        }

        /// <summary>Adds the points (negative ones take them back) to the customer's balance.</summary>
        public void somarPontosCliente(int codCli, int pontos)
        {
            db.ToModify("UPDATE CDCLIENTES SET PONTOS = COALESCE(PONTOS, 0) + " + pontos + " WHERE CODCLI = " + codCli);
        }

        /// <summary>The points of the products sold: each product's points times its quantity.</summary>
        public static int GetTotalPontuacaoItens(List<Prod> itens)
        {
            decimal total = 0;
            foreach (Prod p in itens)
                total += p.Pontos * p.Qtde;
            return (int)total;
        }

        /// <summary>The points of the order's items: each item's points (PONTOS) times its quantity.</summary>
        public static int GetTotalPontuacaoItens(List<bsPEDIDOITEM> itens)
        {
            decimal total = 0;
            foreach (bsPEDIDOITEM item in itens)
                total += item.Tab.PONTOS * item.Tab.QTDE;
            return (int)total;
        }
    }
}
