/*
 * Drives the order batch-settlement screen and the proposal cancellation and settlement screens
 * through Telas handlers, then checks the database rows they leave. Each test builds a fresh
 * database with Iniciar, registers the LoginAdm answer through Login first in the chain, adds the
 * screen's own handler, and opens the screen with Confirmed inside a using block that disposes the
 * Telas once the screen returns. The screen handlers are wrapped in Resposta.Depois so the
 * confirmation and warning dialogs that their clicks open are answered too, and shown messages are
 * read back from Telas.Mensagens. User code 1, set in Iniciar, is the one the assertions expect on
 * settled and cancelled rows.
 */
using System.Windows.Forms;
using Draberix.Controls;
using Draberix.Database;
using Draberix.Solus;
using SOLNOREN.Proposta;
using Xunit;

namespace SOLNOREN.Tests.Cadastros
{
    /// <summary>Settling orders in a batch, and settling or cancelling a proposal, each behind the administrator's login.</summary>
    public class BaixasTests
    {
        /// <summary>
        /// The database comes from Banco.Novo before the configuration is loaded and Global
        /// connects with Banco.Argumentos; customers 1 and 2 exist in every test of this class, and
        /// Usr.Codigo 1 is what later shows up in CODUSUARIO.
        /// </summary>
        static DatabaseConnection Iniciar()
        {
            var db = Banco.Novo();
            db.Executar("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL) VALUES (1, 'MARIA SILVA'), (2, 'JOSE SOUZA')");
            Global.Carrega_Config_XML();
            Global.Conectar(Banco.Argumentos);
            Usr.Codigo = 1;
            return db;
        }

        /// <summary>The administrator's login answered with ADMIN/admin, or cancelled.</summary>
        static Telas Login(Telas t, bool entra)
        {
            // Returns the same chain so the screen's handler can be added after it; entra picks
            // which button closes the login, btnConfirmar to let the action go on or btnCancelar
            // to refuse it.
            return t.Ao<LoginAdm>(f =>
            {
                Telas.Controle<TextBox>(f, "txtUsuario").Text = "ADMIN";
                Telas.Controle<TextBox>(f, "txtSenha").Text = "admin";
                Telas.Controle<Button>(f, entra ? "btnConfirmar" : "btnCancelar").PerformClick();
            });
        }

        [Fact]
        public void BaixaEmLoteSoMudaOsPedidosAbertosDoCliente()
        {
            var db = Iniciar();
            db.Executar("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, ESTOATU) VALUES ('789', 'CANETA', 10)");
            db.Executar("INSERT INTO PEDIDO (CODPEDIDO, CODCLI, STATUS, DTEMISSAO, VLRTOTAL, BAIXAR_ESTOQUE_BAIXA_PEDIDO) VALUES " +
                        "(10, 1, 'AB', '2026-12-10', 100, 1), (11, 1, 'CA', '2026-12-11', 70, 1), (12, 2, 'AB', '2026-12-12', 30, 1)");
            db.Executar("INSERT INTO PEDIDOITEM (CODPEDIDOITEM, CODPEDIDO, CODBARRA, QTDE, STATUS) VALUES (1, 10, '789', 2, 'AB'), (2, 10, '790', 1, 'CA'), (3, 11, '789', 1, 'CA'), (4, 12, '789', 1, 'AB')");

            // The login handler answers the administrator's login, and the deferred handler then
            // fills the batch screen for customer 1 and confirms.
            using (var t = Login(new Telas(), true).Ao<frmBaixaLotePedidoCorporativo>(Resposta.Depois<frmBaixaLotePedidoCorporativo>(f =>
            {
                var cliente = Telas.Controle<kcmTextBox>(f, "txtCodCli");
                // Focus goes to the customer field before typing and then to button1 before the
                // click, in the order a user's clicks would move it.
                cliente.Select();
                cliente.Text = "1";
                Telas.Controle<Button>(f, "button1").Select();
                Telas.Controle<Button>(f, "button1").PerformClick();
                // Marking all checks every order the search listed; the assertions below show that
                // only order 10 was listed and settled.
                Telas.Controle<CheckBox>(f, "chkMarcartodos").Checked = true;
                Telas.Controle<Button>(f, "btnConfirmar").PerformClick();
            })))
            {
                new frmBaixaLotePedidoCorporativo().Confirmed();
                // The confirmation names only order 10: order 11 of the same customer is cancelled
                // and order 12 belongs to customer 2.
                Assert.Contains("Voce tem certeza que deseja baixar o(s) seguinte(s) pedido(s) ?\n-  10\r\n", t.Mensagens);
            }

            // COALESCE turns a missing user into an empty string, hence the trailing spaces after
            // CA and AB: only order 10 gets status BT and user 1.
            Assert.Equal("10 BT 1, 11 CA , 12 AB ", db.SQL("SELECT STRING_AGG(CODPEDIDO || ' ' || STATUS || ' ' || COALESCE(CODUSUARIO::text, ''), ', ' ORDER BY CODPEDIDO) FROM PEDIDO").ToString());
            // Item 2 of order 10 was already cancelled and stays CA; only item 1 becomes BT.
            Assert.Equal("BT CA CA AB", db.SQL("SELECT STRING_AGG(STATUS, ' ' ORDER BY CODPEDIDOITEM) FROM PEDIDOITEM").ToString());
            // Stock 10 minus the 2 pens of item 1 leaves 8; item 3 is cancelled and item 4 is
            // customer 2's, so neither is taken.
            Assert.Equal(8, db.SQL("SELECT ESTOATU FROM CDPRODUTOS WHERE CODBARRA = '789'").ToDecimal());
        }

        [Fact]
        public void BaixaEmLoteNaoBaixaDeNovoOEstoqueDosItensJaBaixados()
        {
            var db = Iniciar();
            db.Executar("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, ESTOATU) VALUES ('789', 'CANETA', 10)");
            db.Executar("INSERT INTO PEDIDO (CODPEDIDO, CODCLI, STATUS, DTEMISSAO, VLRTOTAL, BAIXAR_ESTOQUE_BAIXA_PEDIDO) VALUES (10, 1, 'AB', '2026-12-10', 100, 1)");
            // Item 2 is already settled with 3 pens, so only item 1's 2 pens should come out of
            // stock.
            db.Executar("INSERT INTO PEDIDOITEM (CODPEDIDOITEM, CODPEDIDO, CODBARRA, QTDE, STATUS) VALUES (1, 10, '789', 2, 'AB'), (2, 10, '789', 3, 'BT')");

            using (Login(new Telas(), true).Ao<frmBaixaLotePedidoCorporativo>(Resposta.Depois<frmBaixaLotePedidoCorporativo>(f =>
            {
                var cliente = Telas.Controle<kcmTextBox>(f, "txtCodCli");
                cliente.Select();
                cliente.Text = "1";
                Telas.Controle<Button>(f, "button1").Select();
                Telas.Controle<Button>(f, "button1").PerformClick();
                Telas.Controle<CheckBox>(f, "chkMarcartodos").Checked = true;
                Telas.Controle<Button>(f, "btnConfirmar").PerformClick();
            })))
                new frmBaixaLotePedidoCorporativo().Confirmed();

            Assert.Equal("BT BT", db.SQL("SELECT STRING_AGG(STATUS, ' ' ORDER BY CODPEDIDOITEM) FROM PEDIDOITEM").ToString());
            // 10 minus 2 gives 8; had item 2's 3 pens been taken again the stock would read 5.
            Assert.Equal(8, db.SQL("SELECT ESTOATU FROM CDPRODUTOS WHERE CODBARRA = '789'").ToDecimal());
        }

        /// <summary>
        /// Types the proposal code with focus on the field, then moves focus to btnConfirmar before
        /// clicking it.
        /// </summary>
        static void Proposta(Form f, int codigo)
        {
            var txt = Telas.Controle<kcmTextBox>(f, "txtCodProposta");
            txt.Select();
            txt.Text = codigo.ToString();
            Telas.Controle<Button>(f, "btnConfirmar").Select();
            Telas.Controle<Button>(f, "btnConfirmar").PerformClick();
        }

        [Fact]
        public void PropostaCanceladaSoComOLoginDoAdministrador()
        {
            var db = Iniciar();
            db.Executar("INSERT INTO PROPOSTA (CODPROPOSTA, CODCLI, STATUS, DTEMISSAO, DTVALIDADE, VLRTOTAL) VALUES (1, 1, 'AB', '2026-12-01', '2026-12-31', 200)");

            // The login is cancelled, so after the proposal is chosen the screen is closed with
            // btnCancelar and Confirmed returns false.
            using (Login(new Telas(), false).Ao<frmCancelamentoProposta>(Resposta.Depois<frmCancelamentoProposta>(f => { Proposta(f, 1); Telas.Controle<Button>(f, "btnCancelar").PerformClick(); })))
                Assert.False(new frmCancelamentoProposta().Confirmed());
            // A refused login leaves proposal 1 open.
            Assert.Equal("AB", db.SQL("SELECT STATUS FROM PROPOSTA WHERE CODPROPOSTA = 1").ToString());

            using (Login(new Telas(), true).Ao<frmCancelamentoProposta>(Resposta.Depois<frmCancelamentoProposta>(f => Proposta(f, 1))))
                Assert.True(new frmCancelamentoProposta().Confirmed());
            // With the login accepted the proposal is cancelled and stamped with user 1.
            Assert.Equal("CA 1", db.SQL("SELECT STATUS || ' ' || CODUSUARIO FROM PROPOSTA WHERE CODPROPOSTA = 1").ToString());
        }

        [Fact]
        public void SoUmaPropostaAbertaEBaixada()
        {
            var db = Iniciar();
            db.Executar("INSERT INTO PROPOSTA (CODPROPOSTA, CODCLI, STATUS, DTEMISSAO, DTVALIDADE, VLRTOTAL) VALUES (1, 1, 'CA', '2026-12-01', '2026-12-31', 200), (2, 2, 'AB', '2026-12-01', '2026-12-31', 300)");

            // Proposal 1 is tried first and proposal 2 right after, in the same deferred answer.
            using (var t = Login(new Telas(), true).Ao<frmBaixaProposta>(Resposta.Depois<frmBaixaProposta>(f => { Proposta(f, 1); Proposta(f, 2); })))
            {
                Assert.True(new frmBaixaProposta().Confirmed());
                // Proposal 1 is cancelled, and the screen reports it as if no proposal had that
                // code.
                Assert.Equal("Não existe nenhuma proposta com este código!", t.Mensagens[0]);
            }
            // Only the open proposal 2 is settled; the cancelled proposal 1 keeps CA.
            Assert.Equal("1 CA, 2 BT", db.SQL("SELECT STRING_AGG(CODPROPOSTA || ' ' || STATUS, ', ' ORDER BY CODPROPOSTA) FROM PROPOSTA").ToString());
        }
    }
}
