// Stand-in for the framework's check of a document's titles (Draberix.Solus.Financeiro.BLL), written from its callers.
using System.Collections.Generic;
using Draberix.Class;
using Draberix.Database;

namespace Draberix.Solus.Financeiro.BLL
{
    public static class VerificaTitulos
    {
        /// <summary>Whether a title of LANC_FIN posted by a screen (IDLANCTELAS, e.g. "P" for orders) for the
        /// document idRef is already settled (STATUS BT).</summary>
        public static bool Pagos(DatabaseConnection db, dbUtils dbu, int idRef, string idLancTelas)
        {
            var p = new List<KeyValuePair<string, object>> {
                new KeyValuePair<string, object>("idref", idRef.ToString()),
                new KeyValuePair<string, object>("telas", idLancTelas) };
            return db.AsDataset("SELECT IDLANCFIN FROM LANC_FIN WHERE IDREF = @idref AND IDLANCTELAS = @telas AND STATUS = 'BT'", "LANC_FIN", 0, p)
                     .Tables[0].Rows.Count > 0;
        }

        /// <summary>The same, with the screen first and the document as text (the delivery cancelling calls it so).</summary>
        public static bool Pagos(DatabaseConnection db, dbUtils dbu, string idLancTelas, string idRef)
        {
            return Pagos(db, dbu, idRef.ToInt(), idLancTelas);
        }
    }
}
