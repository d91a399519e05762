// Stand-in for the framework's customer balance check (Draberix.Solus.Financeiro.BLL), written from its callers.
using System.Collections.Generic;
using Draberix.Database;
using Draberix.Dialog;

namespace Draberix.Solus.Financeiro.BLL
{
    /// <summary>
    /// Whether a customer's balance (CDCLIENTES.SALDO) covers a sale. The open titles that the same screen
    /// already posted for the document count back into the balance, so an order saved again is not charged twice.
    /// A sale that the balance does not cover needs an administrator's password.
    /// </summary>
    public class VerificaSaldoCliente
    {
        private readonly DatabaseConnection db;
        private readonly dbUtils dbu;
        private readonly int codCli;
        private readonly decimal valor;
        private readonly int idRef;
        private readonly string idLancTelas;

        public VerificaSaldoCliente(DatabaseConnection db, dbUtils dbu, int codCli, decimal valor, int idRef, string idLancTelas)
        {
            this.db = db;
            this.dbu = dbu;
            this.codCli = codCli;
            this.valor = valor;
            this.idRef = idRef;
            this.idLancTelas = idLancTelas;
        }

        public bool VendaLiberada()
        {
            var p = new List<KeyValuePair<string, object>> {
                new KeyValuePair<string, object>("codcli", codCli.ToString()),
                new KeyValuePair<string, object>("idref", idRef.ToString()),
                new KeyValuePair<string, object>("telas", idLancTelas) };
            var ds = db.AsDataset("SELECT COALESCE((SELECT SALDO FROM CDCLIENTES WHERE CODCLI = @codcli), 0)"
                + " + COALESCE((SELECT SUM(VLRTITULO) FROM LANC_FIN WHERE CODCLI = @codcli AND IDREF = @idref AND IDLANCTELAS = @telas"
                + " AND TIPOTRANS = 'C' AND STATUS = 'AB'), 0) AS SALDO", "CDCLIENTES", 0, p);
            if (Class.ConvertValue.ToDecimal("SALDO", ds) >= valor) return true;
            Msg.Warning("Consulte a gerência: Código n. 05");
            using (var adm = new LoginAdm(db, dbu)) return adm.Show();
        }
    }
}
