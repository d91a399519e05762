// Stand-in for the framework's cancelling of a document's postings (Draberix.Solus.Financeiro.BLL), written from its callers.
using System.Collections.Generic;
using Draberix.Database;

namespace Draberix.Solus.Financeiro.BLL
{
    public static class CancelarLancamento
    {
        /// <summary>Cancels (STATUS CA) the open titles that a screen (IDLANCTELAS) posted for the document idRef:
        /// its receivables and the commissions payable on it. Settled titles stay as they are.</summary>
        public static void Start(DatabaseConnection db, dbUtils dbu, int idRef, string idLancTelas)
        {
            var p = new List<KeyValuePair<string, object>> {
                new KeyValuePair<string, object>("idref", idRef),
                new KeyValuePair<string, object>("telas", idLancTelas),
                new KeyValuePair<string, object>("hoje", db.DateTimeServer()) };
            db.Executar("UPDATE LANC_FIN SET STATUS = 'CA', DTALTER = @hoje, HRALTER = CAST(@hoje AS time)"
                + " WHERE IDREF = @idref AND IDLANCTELAS = @telas AND STATUS = 'AB'", p);
        }
    }
}
