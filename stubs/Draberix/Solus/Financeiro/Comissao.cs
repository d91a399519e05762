// Stand-in for the framework's salesperson commission calculation (Draberix.Solus.Financeiro).
using System.Collections.Generic;
using Draberix.Database;

namespace Draberix.Solus.Financeiro
{
    public class Comissao
    {
        /// <summary>One salesperson's commission on a sale.</summary>
        public class _VendedorComissao
        {
            public int CodVendedor { get; set; }
            public string Nome { get; set; }
            public decimal ValorComissao { get; set; }
        }

        private readonly DatabaseConnection db;

        public Comissao(DatabaseConnection db) { this.db = db; }

        /// <summary>
        /// The items' commissions (Prod.Comissao.Value) summed per salesperson, each reduced by the sale's
        /// discount and then by the commission discount (both percentages), rounded to cents.
        /// </summary>
        public List<_VendedorComissao> CalculaComissaoVendedor(decimal PercDescontoVenda, decimal PercDescontoComissao, List<Prod> ListaItensVenda)
        {
            var vendedores = new List<_VendedorComissao>();
            foreach (Prod item in ListaItensVenda)
            {
                _VendedorComissao v = vendedores.Find(x => x.CodVendedor == item.CodVendedor);
                if (v == null)
                {
                    v = new _VendedorComissao { CodVendedor = item.CodVendedor };
                    v.Nome = db.SQL("SELECT C.NOME FROM CDVENDEDORES V INNER JOIN CDCOLABORADORES C ON C.IDCDCOLABORADORES = V.IDCDCOLABORADORES WHERE V.CODVENDEDOR = " + item.CodVendedor).ToString();
                    vendedores.Add(v);
                }
                v.ValorComissao += item.Comissao.Value;
            }
            foreach (_VendedorComissao v in vendedores)
                v.ValorComissao = System.Math.Round(v.ValorComissao * (1 - PercDescontoVenda / 100) * (1 - PercDescontoComissao / 100), 2);
            return vendedores;
        }
    }
}
