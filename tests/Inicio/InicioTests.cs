/*
 * Checks the program's start through Global: loading Config.xml, connecting with the test
 * database's arguments, reading the parameters and moving stock over the live connection. A wrong
 * password must leave Global.db unconnected. Each test rebuilds the database first.
 */
using Draberix.Database;
using Draberix.Solus.MovEstoque;
using Xunit;

namespace SOLNOREN.Tests
{
    /// <summary>The program's start: the station's Config.xml, the connection from the command line and the parameters.</summary>
    public class InicioTests
    {
        [Fact]
        public void Conectar_abre_os_parametros_e_o_estoque()
        {
            var db = Banco.Novo();
            db.Executar("UPDATE PARAM_GERAL SET DIGITSQTDE = 2");
            db.Executar("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, ESTOATU) VALUES ('789', 'CANETA', 10)");

            Global.Carrega_Config_XML();
            Global.Conectar(Banco.Argumentos);

            Assert.Equal(enmDatabaseStatus.Conectado, Global.db.Status);
            Assert.Equal(2, Global.par.Geral.DigitsQtde);
            Assert.Equal(11, Global.IdTelas);
            // A sale (Saida) of 3 from the 10 in stock leaves 7, read back on the test's own
            // connection.
            Global.Alterar_Estoque("789", 3, TipoMovimentacao.Saida, "teste");
            Assert.Equal(7, db.SQL("SELECT ESTOATU FROM CDPRODUTOS WHERE CODBARRA = '789'").ToDecimal());
        }

        [Fact]
        public void Senha_errada_nao_conecta()
        {
            Banco.Novo();
            // Clone keeps the shared Banco.Argumentos intact for other tests; only the password at
            // index 4 changes.
            string[] args = (string[])Banco.Argumentos.Clone();
            args[4] = "errada";

            Global.Conectar(args);

            Assert.NotEqual(enmDatabaseStatus.Conectado, Global.db.Status);
        }
    }
}
