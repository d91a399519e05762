using System.Linq;
using System.Windows.Forms;
using Draberix.Database;
using Draberix.Forms;
using Draberix.Solus;
using SOLNOREN.PedidoDelivery;
using SOLNOREN.Tests.Cadastros;
using Xunit;

namespace SOLNOREN.Tests
{
    /// <summary>The manual settling of an order (frmBaixaPedido) as the delivery screen opens it: the order chosen in its list, and the one open on the screen.</summary>
    public class BaixaPedidoTests
    {
        static DatabaseConnection Dados()
        {
            var db = Banco.Novo();
            db.Executar("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL) VALUES (1, 'MARIA DA SILVA')");
            db.Executar("INSERT INTO PEDIDO (CODPEDIDO, CODCLI, STATUS, DTEMISSAO, VLRTOTAL) VALUES (8, 1, 'AB', CURRENT_DATE, 8), (9, 1, 'AB', CURRENT_DATE, 8)");
            db.Executar("INSERT INTO PEDIDOITEM (CODPEDIDOITEM, CODPEDIDO, CODBARRA, QTDE, TOTALITEM, STATUS) VALUES (1, 8, '301', 1, 8, 'AB'), (2, 9, '301', 1, 8, 'AB')");
            Global.Carrega_Config_XML();
            Global.Conectar(Banco.Argumentos);
            Usr.Codigo = 1;
            return db;
        }

        [Fact]
        public void Pedido_em_edicao_escolhido_na_pesquisa_nao_e_baixado()
        {
            DatabaseConnection db = Dados();
            using (var t = new Telas().Ao<frmBaixaPedido>(Resposta.Depois<frmBaixaPedido>(b =>
            {
                // Clicked, so the button takes the focus first.
                Telas.Controle<Button>(b, "btnPesquisa").Select();
                Telas.Controle<Button>(b, "btnPesquisa").PerformClick();
                b.btnConfirmar.PerformClick();
            })).Ao<AdvancedQuery>(q =>
            {
                Telas.Controle<Button>(q, "btnPesquisar").PerformClick();
                Telas.Controle<ListView>(q, "lista").Items.Cast<ListViewItem>().First(i => i.Text == "8").Selected = true;
                Telas.Controle<Button>(q, "btnConfirmar").PerformClick();
            }))
            {
                // Order 9 chosen in the screen's list while order 8 is open on it.
                new frmBaixaPedido(9, 8).Confirmed();
                Assert.Contains("O pedido 8 está em uso atualmente.\n  O pedido não pode ser baixado!", t.Mensagens);
            }

            Assert.Equal("AB AB", db.SQL("SELECT STRING_AGG(STATUS, ' ' ORDER BY CODPEDIDO) FROM PEDIDO").ToString());
        }
    }
}
