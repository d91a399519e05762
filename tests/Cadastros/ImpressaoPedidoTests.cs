/*
 * Tests reprinting an order, the delivery day's production tickets, remote printing without a path
 * and a return credit, checking what reaches the printer file and the remote spool folder. Iniciar
 * resets both outputs, points the sales and general parameters at a Daruma printer on port TESTE
 * and at the spool folder, and seeds two customers, two genres, two remote printers, two products
 * and orders 20 and 21. It saves UsaImpressoraLocal as false and only then connects. Impresso
 * reads the printer file back, PorDataDeEntrega answers the delivery-date screen, and each test
 * drives its screen through Telas handlers before reading the outputs and the database.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Draberix.Controls;
using Draberix.Database;
using Draberix.Solus.Data;
using Xunit;

namespace SOLNOREN.Tests.Cadastros
{
    /// <summary>
    /// An order reprinted, the delivery day's production tickets and a return credit, each from its screen; the receipt
    /// printer is read from Dual-TESTE.txt, the remote spool from its folder. (The genre totals open report 007 from
    /// Reports/ beside the program, which the test host is not.)
    /// </summary>
    public class ImpressaoPedidoTests
    {
        static readonly string Dual = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dual-TESTE.txt");
        /// <summary>
        /// Suffixed with Banco.Nome so each database gets its own spool folder under the temp path.
        /// </summary>
        static readonly string Spool = Path.Combine(Path.GetTempPath(), "spool_" + Banco.Nome);

        /// <summary>Order 20 (a pizza for the kitchen, a soda for the bar) and 21 (a soda), both for delivery on 14/12/2026.</summary>
        static DatabaseConnection Iniciar()
        {
            var db = Banco.Novo();
            // Deleting the printer file and emptying the spool first means each test reads only
            // what it printed, and the production test can expect exactly one spool file.
            File.Delete(Dual);
            if (Directory.Exists(Spool)) Directory.Delete(Spool, true);
            Directory.CreateDirectory(Spool);
            db.Executar("UPDATE PARAM_VENDAS SET PEDIDOINTERIMPRNF = 'DARUMA', PEDIDOITPORTA = 'TESTE', DUALQTDEAVANCO = 0, DUALQTDELINHA = 1");
            // PATHIMPREMOTA points remote printing at the spool folder; RemotaSemCaminhoNaoImprime
            // empties it again to test a missing path.
            db.Executar("UPDATE PARAM_GERAL SET PATHIMPREMOTA = '" + Spool + "', DIGITSQTDE = 0");
            db.Executar("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL) VALUES (1, 'MARIA SILVA'), (2, 'JOSE SOUZA')");
            db.Executar("INSERT INTO CDGENEROS (CODGENERO, DESCRICAO) VALUES (1, 'PIZZAS'), (2, 'BEBIDAS')");
            db.Executar("INSERT INTO CDIMP_REMOTA (CODIMP_REMOTA, DESCRICAO) VALUES (1, 'COZINHA'), (2, 'BAR')");
            db.Executar("INSERT INTO CDPRODUTOS (CODBARRA, CODPROD, DESCRICAO, UNIDADE, CODGENERO, ESTOATU, CODIMP_REMOTA) VALUES " +
                        "('100', 100, 'PIZZA CALABRESA', 'UN', 1, 10, 1), ('200', 200, 'REFRIGERANTE 2L', 'UN', 2, 10, 2)");
            // Order 20's total of 58 is its 48 pizza plus its 10 soda.
            db.Executar("INSERT INTO PEDIDO (CODPEDIDO, CODCLI, STATUS, DTEMISSAO, DTENTREGA, HRENTREGA, VLRTOTAL, OBS) VALUES " +
                        "(20, 1, 'AB', '2026-12-13', '2026-12-14', '2026-12-14 19:30', 58, 'PORTAO AZUL'), (21, 2, 'AB', '2026-12-13', '2026-12-14', '2026-12-14 20:00', 10, '')");
            db.Executar("INSERT INTO PEDIDOITEM (CODPEDIDOITEM, CODPEDIDO, CODBARRA, CODPROD, CODGENERO, DESCRICAO, UNIDADE, QTDE, TOTALITEM, OBS) VALUES " +
                        "(1, 20, '100', 100, 1, 'PIZZA CALABRESA', 'UN', 1, 48, 'SEM CEBOLA'), (2, 20, '200', 200, 2, 'REFRIGERANTE 2L', 'UN', 1, 10, ''), " +
                        "(3, 21, '200', 200, 2, 'REFRIGERANTE 2L', 'UN', 2, 20, '')");
            Global.Carrega_Config_XML();
            // The setting is saved to the configuration before Global.Conectar runs.
            Global.Config.EditKey("UsaImpressoraLocal", false);
            Global.Config.Save();
            Global.Conectar(Banco.Argumentos);
            Draberix.Solus.Usr.Codigo = 1;
            return db;
        }

        /// <summary>
        /// A missing file reads as empty, so DoesNotContain checks pass and Contains checks fail
        /// with their own message instead of an I/O exception.
        /// </summary>
        static string Impresso() { return File.Exists(Dual) ? File.ReadAllText(Dual) : ""; }

        [Fact]
        public void PedidoReimpressoNaDual()
        {
            Iniciar();
            using (new Telas().Ao<frmImpressao>(f =>
            {
                // Only the receipt-printer output is chosen; remote and report are cleared so
                // nothing else prints.
                f.chkDual.Checked = true;
                f.chkRemota.Checked = f.chkReport.Checked = false;
                Telas.Controle<Button>(f, "btnConfirmar").PerformClick();
            }))
                Assert.True(new frmImpressao(20, enmTipoDoPedido.Delivery, 0, "").Confirmed());

            // Lines are split on Environment.NewLine and trimmed, so the checks ignore the padding
            // around each printed line.
            string[] linhas = Impresso().Split(new[] { Environment.NewLine }, StringSplitOptions.None).Select(l => l.Trim()).ToArray();
            Assert.Contains("Pedido 20", linhas);
            Assert.Contains("REIMPRESSAO", linhas);
            Assert.Contains("Cliente: MARIA SILVA", linhas);
            // The item line is matched at both ends, so any padding between name and price is
            // ignored.
            Assert.Contains(linhas, l => l.StartsWith("1 x PIZZA CALABRESA ") && l.EndsWith(" 48,00"));
            // 58,00 is the 48 pizza plus the 10 soda.
            Assert.Contains(linhas, l => l.StartsWith("TOTAL ") && l.EndsWith(" 58,00"));
        }

        /// <summary>The delivery-date screen, with the date, the report type, the remote printer and the outputs chosen.</summary>
        static void PorDataDeEntrega(string tipo, int impressora, bool dual, bool remota, bool report)
        {
            // Deferred so dialogs opened by the confirm click are answered; btnCancelar is clicked
            // after printing to close the screen.
            using (var t = new Telas().Ao<frmImpressaoDtEntrega>(Resposta.Depois<frmImpressaoDtEntrega>(f =>
            {
                Telas.Controle<DateTimePicker>(f, "dtEntrega").Value = new DateTime(2026, 12, 14);
                Telas.Controle<RadioButton>(f, tipo).Checked = true;
                // impressora is the combo index; the note at the call gives the order of its
                // entries.
                Telas.Controle<ComboBox>(f, "cbFiltroImpressao").SelectedIndex = impressora;
                f.chkDual.Checked = dual;
                f.chkRemota.Checked = remota;
                f.chkReport.Checked = report;
                Telas.Controle<Button>(f, "btnConfirmar").PerformClick();
                Telas.Controle<Button>(f, "btnCancelar").PerformClick();
            })))
                new frmImpressaoDtEntrega(0).Confirmed();
        }

        [Fact]
        public void ProducaoDaCozinhaNaDualENaRemota()
        {
            Iniciar();
            PorDataDeEntrega("rbProducao", 2, true, true, false);   // (TODOS), BAR, COZINHA by name

            string impresso = Impresso();
            Assert.Contains("Pedido 20", impresso);
            // The kitchen ticket carries order 20's pizza only: the soda is assigned to the bar,
            // and order 21 has no kitchen items.
            Assert.Contains("1 UN  PIZZA CALABRESA", impresso);
            Assert.DoesNotContain("REFRIGERANTE", impresso);
            Assert.DoesNotContain("Pedido 21", impresso);
            // Single fails unless the remote print left exactly one file in the emptied spool.
            string pacote = File.ReadAllText(Directory.GetFiles(Spool).Single());
            Assert.Contains("PIZZA CALABRESA", pacote);
            Assert.DoesNotContain("REFRIGERANTE", pacote);
        }

        [Fact]
        public void RemotaSemCaminhoNaoImprime()
        {
            var db = Iniciar();
            db.Executar("UPDATE PARAM_GERAL SET PATHIMPREMOTA = ''");
            // The general parameters are opened again so the emptied PATHIMPREMOTA is what the
            // Print object sees.
            Global.par.Geral.Open();
            var print = new Print(enmTipoDoPedido.Delivery, 20, 0, "", "");
            // imprimir returns false and leaves its reason, ending in a newline, in
            // MensagemErroImpressao.
            Assert.False(print.imprimir(false, true, false, -1));
            Assert.Equal("O caminho da impressão remota não está configurado.\n", print.MensagemErroImpressao);
        }

        [Fact]
        public void CreditoDaDevolucaoDeUmPedido()
        {
            var db = Iniciar();
            // Of the 3 sodas, 1 was returned before: "marcar todos" marks the 2 that are left.
            db.Executar("UPDATE PEDIDOITEM SET QTDE = 3, TOTALITEM = 30, QTD_DEVOLVIDA = 1 WHERE CODPEDIDOITEM = 2");
            using (new Telas().Ao<frmNewCreditoDevolucao>(Resposta.Depois<frmNewCreditoDevolucao>(f =>
            {
                Telas.Controle<ComboBox>(f, "cbOrigem").SelectedIndex = 1;
                var pedido = Telas.Controle<kcmTextBox>(f, "txtCod");
                pedido.Select();
                pedido.Text = "20";
                var cliente = Telas.Controle<kcmTextBox>(f, "txtCodCliente");
                cliente.Select();
                // The menu marks all items before the customer code is typed; the confirm click
                // comes after focus moves to btnReiniciar.
                Resposta.Menu(f, "marcarTodosComoDevolvidosToolStripMenuItem");
                cliente.Text = "1";
                Telas.Controle<Button>(f, "btnReiniciar").Select();
                Telas.Controle<Button>(f, "btnConfirmar").PerformClick();
            })).Ao<SOLNOREN.Impressao.frmBaseImpressao>(f =>
            {
                f.chkReport.Checked = false;
                f.btnConfirmar.PerformClick();
            }))
                Assert.True(new frmNewCreditoDevolucao(0).Confirmed());

            // 68.00 is the pizza's 48 plus 2 of the 3 sodas at 30 / 3 = 10 each; the credit is
            // open and belongs to customer 1.
            Assert.Equal("1 68.00 AB 8500000000014 1", db.SQL("SELECT CODCLI || ' ' || VLRCREDITO || ' ' || STATUS || ' ' || BARRACREDITO || ' ' || IDCREDITOCLI FROM CREDITO_CLI").ToString());
            Assert.Equal("100 1.000 48.00, 200 2.000 20.00", db.SQL("SELECT STRING_AGG(CODBARRA || ' ' || QTDE || ' ' || VALOR, ', ' ORDER BY CODBARRA) FROM CREDITO_CLI_ITEM").ToString());
            // Item 1 now has 1 returned, item 2 has 1 + 2 = 3, and order 21's item 3 has none.
            Assert.Equal("1.000 3.000 0.000", db.SQL("SELECT STRING_AGG(QTD_DEVOLVIDA::text, ' ' ORDER BY CODPEDIDOITEM) FROM PEDIDOITEM").ToString());
            // Each returned unit goes back to stock: 10 + 1 pizza = 11 and 10 + 2 sodas = 12.
            Assert.Equal("11.000 12.000", db.SQL("SELECT STRING_AGG(ESTOATU::text, ' ' ORDER BY CODBARRA) FROM CDPRODUTOS").ToString());
            // The printed voucher shows the same 68 with a comma.
            Assert.Contains("Valor...: 68,00", Impresso());
        }
    }
}
