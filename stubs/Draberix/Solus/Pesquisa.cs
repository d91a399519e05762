// Stand-in for the framework's code lookups of the sales screens (Draberix.Solus), written from its callers.
using System.Collections.Generic;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Database;
using Draberix.Forms;
using Draberix.Solus.Structs;

namespace Draberix.Solus
{
    public static class Pesquisa
    {
        /// <summary>
        /// A payment form (CDFORMAPGTO, active ones): the code given is searched directly (pesquisarCodigo), or, with
        /// mostrarAssistente, the user picks one in a search list. The description stays empty when none is found or the
        /// list is cancelled.
        /// </summary>
        public static stcResultadoPesquisa FormaPgto(DatabaseConnection db, int codigo, bool pesquisarCodigo, bool mostrarAssistente)
        {
            var r = new stcResultadoPesquisa { Codigo = codigo };
            if (mostrarAssistente)
            {
                var aq = new AdvancedQuery(db, "SOLNOREN", "Formas de pagamento", true);
                aq.Table = "CDFORMAPGTO";
                aq.Sql = "SELECT CODFORMA, DESCRICAO FROM CDFORMAPGTO";
                aq.AditionalFilter = "INATIVO = 'N'";
                aq.AddColumn("Código", "CODFORMA", 60, HorizontalAlignment.Right);
                aq.AddColumn("Descrição", "DESCRICAO", 400);
                using (aq)
                {
                    if (!aq.Confirmed()) return r;
                    r.Codigo = aq.ID.ToInt();
                }
            }
            var p = new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>("codigo", r.Codigo.ToString()) };
            r.Descricao = ConvertValue.ToString("DESCRICAO",
                db.AsDataset("SELECT DESCRICAO FROM CDFORMAPGTO WHERE CODFORMA = @codigo AND INATIVO = 'N'", "CDFORMAPGTO", 0, p));
            return r;
        }
    }
}
