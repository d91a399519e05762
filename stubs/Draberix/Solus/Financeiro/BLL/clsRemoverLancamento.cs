// Stand-in for the framework's removal of a document's postings (Draberix.Solus.Financeiro.BLL), written from its callers.
using System.Collections.Generic;
using Draberix.Database;

namespace Draberix.Solus.Financeiro.BLL
{
    public class clsRemoverLancamento
    {
        private readonly DatabaseConnection db;

        public clsRemoverLancamento(DatabaseConnection db, dbUtils dbu) { this.db = db; }

        /// <summary>Deletes the titles that a screen (IDLANCTELAS) posted for the document idRef, with their
        /// cheques and cost splits, before the document is posted again.</summary>
        public void Start(int idRef, string idLancTelas)
        {
            var p = new List<KeyValuePair<string, object>> {
                new KeyValuePair<string, object>("idref", idRef.ToString()),
                new KeyValuePair<string, object>("telas", idLancTelas) };
            const string titulos = "SELECT IDLANCFIN FROM LANC_FIN WHERE IDREF = @idref AND IDLANCTELAS = @telas";
            db.Executar("DELETE FROM LANC_CHEQUES WHERE IDLANCFIN IN (" + titulos + ")", p);
            db.Executar("DELETE FROM LANC_FIN_RATEIOS WHERE IDLANCFIN IN (" + titulos + ")", p);
            db.Executar("DELETE FROM LANC_FIN WHERE IDREF = @idref AND IDLANCTELAS = @telas", p);
        }
    }
}
