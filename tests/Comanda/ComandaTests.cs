/*
 * Tests moving an order's items onto a customer tab through
 * Global.bsPedidoComanda.transferirPedidoParaComanda, which returns whether the transfer happened
 * and reports through exibirMsg and the messages shown. Iniciar seeds products that include a box
 * package, orders 10 and 11, and tabs 5 (enabled) and 7 (disabled). Each test wraps the call in a
 * Telas so its dialogs are answered and recorded, then reads CMTCOMANDAVDA and the order status.
 * The cases cover package expansion, a repeated transfer, an unregistered product, a blocked tab,
 * and reuse of the same object after a refusal.
 */
using Draberix.Database;
using Xunit;

namespace SOLNOREN.Tests.Comanda
{
    /// <summary>Transferring an order to a customer's tab (SOLNOREN bsPedidoComanda) through the start's Global.bsPedidoComanda.</summary>
    public class ComandaTests
    {
        /// <summary>Order 10 of two items: 2 pens and 2 boxes, a package of 3 notebooks and 1 ruler each.</summary>
        static DatabaseConnection Iniciar()
        {
            var db = Banco.Novo();
            db.Executar("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, PRECOVEND, EMBALAGEM) VALUES "
                      + "('1001', 'CANETA', 2.50, 'N'), ('1002', 'CADERNO', 1.50, 'N'), ('1003', 'REGUA', 4, 'N'), ('2000', 'CAIXA', 20, 'S')");
            // These rows link box 2000 to its contents, which the transfer expands order 10's 2
            // boxes into.
            db.Executar("INSERT INTO CDEMBALAGEM (IDEMBALAGEM, CODBARRA_EMBAL, CODBARRA_PROD, QTDE) VALUES (1, '2000', '1002', 3), (2, '2000', '1003', 1)");
            db.Executar("INSERT INTO PEDIDO (CODPEDIDO, CODCLI, STATUS, VLRTOTAL) VALUES (10, 1, 'AB', 44.80), (11, 1, 'AB', 4)");
            db.Executar("INSERT INTO PEDIDOITEM (CODPEDIDOITEM, CODPEDIDO, CODBARRA, QTDE, PRECOVEND, TOTALITEM, CODVENDEDOR, STATUS) VALUES "
                      + "(1, 10, '1001', 2, 2.40, 4.80, 3, 'AB'), (2, 10, '2000', 2, 20, 40, 3, 'AB'), (3, 11, '1003', 1, 4, 4, 3, 'AB')");
            // HABILITADO N makes tab 7 the blocked one.
            db.Executar("INSERT INTO CMTCOMANDAS (CODCOMANDA, HABILITADO, STATUS) VALUES (5, 'S', 1), (7, 'N', 1)");
            Global.Carrega_Config_XML();
            Global.Conectar(Banco.Argumentos);
            return db;
        }

        [Fact]
        public void PedidoTransferidoParaAComandaComAEmbalagemEmSeusProdutos()
        {
            var db = Iniciar();
            using (var t = new Telas())
            {
                // exibirMsg is declared inline; this case checks only the result and the single
                // confirmation prompt.
                Assert.True(Global.bsPedidoComanda.transferirPedidoParaComanda(10, 5, out bool exibirMsg));
                Assert.StartsWith("Confirma a transferência do pedido 10 para a comanda 5 ?", Assert.Single(t.Mensagens));
            }

            // The pens keep their order price of 2.40 and no package; the 2 boxes become 2 × 3 = 6
            // notebooks at 1.50 = 9.00 and 2 × 1 = 2 rulers at 4 = 8.00, both priced from the
            // product and tagged with box 2000, and every row keeps seller 3.
            Assert.Equal("1001 2.000 2.4000 4.80 0  3 1, 1002 6.000 1.5000 9.00 1 2000 3 1, 1003 2.000 4.0000 8.00 1 2000 3 1",
                db.SQL("SELECT STRING_AGG(CODBARRA || ' ' || QTDE || ' ' || PRECOVENDA || ' ' || VLRTOTAL || ' ' || IDEMBALAGEM || ' ' "
                     + "|| COALESCE(CODBARRA_EMBALAGEM, '') || ' ' || CODVENDEDOR || ' ' || STATUS, ', ' ORDER BY ID) FROM CMTCOMANDAVDA WHERE CODCOMANDA = 5").ToString());
            // The order and each of its items end settled.
            Assert.Equal("BT BT BT", db.SQL("SELECT (SELECT STATUS FROM PEDIDO WHERE CODPEDIDO = 10) || ' ' || STRING_AGG(STATUS, ' ') FROM PEDIDOITEM WHERE CODPEDIDO = 10").ToString());
        }

        [Fact]
        public void PedidoJaTransferidoNaoVaiDeNovo()
        {
            var db = Iniciar();
            using (new Telas())
                Assert.True(Global.bsPedidoComanda.transferirPedidoParaComanda(11, 5, out bool exibirMsg));
            using (var t = new Telas())
            {
                // A second transfer is refused with exibirMsg false and only the
                // already-transferred message.
                Assert.False(Global.bsPedidoComanda.transferirPedidoParaComanda(11, 5, out bool exibirMsg));
                Assert.False(exibirMsg);
                Assert.Equal(new[] { "Este pedido já foi transferido e não pode ser transferido para a comanda 5!" }, t.Mensagens);
            }
            // Only the ruler from the first transfer is on the tab.
            Assert.Equal(1, db.SQL("SELECT COUNT(*) FROM CMTCOMANDAVDA").ToInt());
        }

        [Fact]
        public void ItemDeProdutoNaoCadastradoRecusaATransferencia()
        {
            var db = Iniciar();
            // Product 9999 is not in CDPRODUTOS.
            db.Executar("INSERT INTO PEDIDOITEM (CODPEDIDOITEM, CODPEDIDO, CODBARRA, QTDE, PRECOVEND, TOTALITEM, CODVENDEDOR, STATUS) VALUES (4, 11, '9999', 1, 3, 3, 3, 'AB')");
            using (new Telas())
                Assert.False(Global.bsPedidoComanda.transferirPedidoParaComanda(11, 5, out bool exibirMsg));
            // The whole order is refused: not even its registered ruler is written, and the order
            // stays open.
            Assert.Equal(0, db.SQL("SELECT COUNT(*) FROM CMTCOMANDAVDA").ToInt());
            Assert.Equal("AB", db.SQL("SELECT STATUS FROM PEDIDO WHERE CODPEDIDO = 11").ToString());
        }

        [Fact]
        public void ComandaBloqueadaRecusadaSemGravar()
        {
            var db = Iniciar();
            using (var t = new Telas())
            {
                // Tab 7 refuses the transfer; exibirMsg is false and the only message names the
                // blocked tab.
                Assert.False(Global.bsPedidoComanda.transferirPedidoParaComanda(10, 7, out bool exibirMsg));
                Assert.False(exibirMsg);
                Assert.Equal(new[] { "Comanda 7 bloqueada" }, t.Mensagens);
            }

            Assert.Equal(0, db.SQL("SELECT COUNT(*) FROM CMTCOMANDAVDA").ToInt());
            Assert.Equal("AB", db.SQL("SELECT STATUS FROM PEDIDO WHERE CODPEDIDO = 10").ToString());

            // The same object then moves order 11 alone, without the refused order's items.
            using (new Telas())
                Assert.True(Global.bsPedidoComanda.transferirPedidoParaComanda(11, 5, out bool exibirMsg));
            // A single row with one ruler; anything left over from order 10 would add pens,
            // notebooks or more rulers here.
            Assert.Equal("1003 1.000", db.SQL("SELECT STRING_AGG(CODBARRA || ' ' || QTDE, ', ') FROM CMTCOMANDAVDA").ToString());
        }
    }
}
