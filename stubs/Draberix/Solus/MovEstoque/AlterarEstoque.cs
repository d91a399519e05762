// Stand-in for the framework's stock mover (Draberix.Solus.MovEstoque), written from its callers.
using System.Collections.Generic;
using Draberix.Database;
using Draberix.Sql_Assistant;

namespace Draberix.Solus.MovEstoque
{
    /// <summary>The direction of a movement. Entries add to the stock; every other kind takes from it.</summary>
    public enum TipoMovimentacao
    {
        Entrada = 0, ENTRADA = Entrada, Incremento = Entrada,
        Saida = 1, SAI = Saida, BAIXA = Saida, Reducao = Saida
    }

    /// <summary>
    /// Moves a product's stock: stock type 0 is CDPRODUTOS.ESTOATU, any other is that type's row of CDESTOQUE.
    /// Each movement is recorded in MOVESTOQUE with its note, screen and user.
    /// </summary>
    public class AlterarEstoque
    {
        private readonly DatabaseConnection db;
        private readonly int idTipoEstoque;

        public int CodigoUsuario { get; set; }
        public string LoginUsuario { get; set; }

        /// <param name="gravarMovimento">Whether each movement is also written to MOVESTOQUE.</param>
        public AlterarEstoque(DatabaseConnection db, dbUtils dbu, int idTipoEstoque, int codigoUsuario, string loginUsuario, bool gravarMovimento)
        {
            this.db = db;
            this.idTipoEstoque = idTipoEstoque;
            CodigoUsuario = codigoUsuario;
            LoginUsuario = loginUsuario;
            GravarMovimento = gravarMovimento;
        }

        private bool GravarMovimento { get; }

        public void Start(string codBarra, decimal qtde, string obs, TipoMovimentacao tipo, int idTelas) { Start(codBarra, qtde, obs, tipo, idTelas, 0); }

        public void Start(string codBarra, decimal qtde, string obs, TipoMovimentacao tipo, int idTelas, int idReferencia)
        {
            decimal movimento = tipo == TipoMovimentacao.Entrada ? qtde : -qtde;
            var p = new List<KeyValuePair<string, object>> {
                new KeyValuePair<string, object>("qtde", movimento.ToString(System.Globalization.CultureInfo.InvariantCulture)),
                new KeyValuePair<string, object>("codbarra", codBarra),
                new KeyValuePair<string, object>("tipo", idTipoEstoque.ToString()) };
            if (idTipoEstoque == 0)
                db.Executar("UPDATE CDPRODUTOS SET ESTOATU = COALESCE(ESTOATU, 0) + @qtde WHERE CODBARRA = @codbarra", p);
            else if (db.Executar("UPDATE CDESTOQUE SET QTDE = COALESCE(QTDE, 0) + @qtde WHERE CODBARRA = @codbarra AND IDCDTIPOESTOQUE = @tipo", p) == 0)
                db.Executar("INSERT INTO CDESTOQUE (CODBARRA, IDCDTIPOESTOQUE, QTDE) VALUES (@codbarra, @tipo, @qtde)", p);

            if (!GravarMovimento) return;
            var sa = new SqlAssistant(db, "MOVESTOQUE");
            sa.AddField("CODBARRA", codBarra);
            sa.AddField("IDCDTIPOESTOQUE", idTipoEstoque);
            sa.AddField("QTDE", movimento);
            sa.AddField("OBS", obs);
            sa.AddField("IDTELAS", idTelas);
            sa.AddField("IDREF", idReferencia);
            sa.AddField("CODUSUARIO", CodigoUsuario);
            sa.AddField("DTMOVIMENTO", db.DateTimeServer());
            sa.Insert("IDMOVESTOQUE");
        }
    }
}
