// Stand-in for the framework's finance rules class (Draberix.Solus.Financeiro.FinanceiroBL), written from its callers.
using System.Collections.Generic;
using Draberix.Class;
using Draberix.Database;

namespace Draberix.Solus.Financeiro
{
    public static class FinanceiroBL
    {
        /// <summary>The commission calculation as the classic order screen names it (FinanceiroBL.Comissao); it is
        /// Draberix.Solus.Financeiro.Comissao, whose _VendedorComissao it shares.</summary>
        public class Comissao : Draberix.Solus.Financeiro.Comissao
        {
            public Comissao(DatabaseConnection db) : base(db) { }
        }

        /// <summary>
        /// Whether the customer still has credit: the balance it holds (CDCLIENTES.SALDO) plus its credit limit
        /// (LIMITE), less its open receivables (LANC_FIN TIPOTRANS C, STATUS AB), is above zero.
        /// </summary>
        public static bool clientePossuiSaldo(int codCli)
        {
            var p = new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>("codcli", codCli) };
            return ConvertValue.ToDecimal("SALDO", Sls.Db.AsDataset(
                "SELECT COALESCE((SELECT COALESCE(SALDO, 0) + COALESCE(LIMITE, 0) FROM CDCLIENTES WHERE CODCLI = @codcli), 0)"
                + " - COALESCE((SELECT SUM(VLRTITULO) FROM LANC_FIN WHERE CODCLI = @codcli"
                + " AND TIPOTRANS = 'C' AND STATUS = 'AB'), 0) AS SALDO", "CDCLIENTES", 0, p)) > 0;
        }
    }
}
