/*
 * Tests adding, changing and removing a customer's credits on the credit maintenance screen.
 * Manutencao builds the Telas chain that every test but one uses. Its deferred handler loads
 * customer 1's credits, selects a row when asked, fires a context-menu action and an optional
 * extra step, then confirms, while a frmAdicionarCredito handler answers any value dialog those
 * actions open with a validity of 31/12/2030 and the given value. The tests then read CREDITO_CLI
 * back to see which rows were written, changed or settled.
 */
using System.Windows.Forms;
using Draberix.Controls;
using Draberix.Database;
using Xunit;

namespace SOLNOREN.Tests.Cadastros
{
    /// <summary>A customer's credits kept through frmManutencaoCredito and frmAdicionarCredito.</summary>
    public class ManutencaoCreditoTests
    {
        static DatabaseConnection Iniciar()
        {
            var db = Banco.Novo();
            db.Executar("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL) VALUES (1, 'MARIA SILVA')");
            Global.Carrega_Config_XML();
            Global.Conectar(Banco.Argumentos);
            Draberix.Solus.Usr.Codigo = 1;
            return db;
        }

        /// <summary>Opens the screen on customer 1's credits and runs the action on it, then confirms.</summary>
        static Telas Manutencao(string acao, decimal valor, int linha = -1, System.Action<frmManutencaoCredito> depois = null)
        {
            // Deferred so the value dialog opened by the menu action is answered by the second
            // handler.
            return new Telas().Ao<frmManutencaoCredito>(Resposta.Depois<frmManutencaoCredito>(f =>
            {
                var codigo = Telas.Controle<kcmTextBox>(f, "txtCodCliente");
                codigo.Select();
                codigo.Text = "1";
                // Focus moves off the code field before the search, and btnPesquisar then lists
                // the customer's credits.
                Telas.Controle<Button>(f, "btnCodCliente").Select();
                Telas.Controle<Button>(f, "btnPesquisar").PerformClick();
                // A linha below 0 leaves no row selected, which is what the add action is run
                // with.
                if (linha >= 0) Telas.Controle<kcmListview>(f, "lstCreditos").Items[linha].Selected = true;
                Resposta.Menu(f, acao);
                depois?.Invoke(f);
                Telas.Controle<Button>(f, "btnConfirmar").PerformClick();
            })).Ao<frmAdicionarCredito>(f =>
            {
                Telas.Controle<kcmTextBox>(f, "txtDtaValidade").Text = "31/12/2030";
                // Written with two decimal places, using the current culture's separator.
                Telas.Controle<kcmTextBox>(f, "txtValor").Text = valor.ToString("0.00");
                Telas.Controle<Button>(f, "btnConfirmar").PerformClick();
            });
        }

        [Fact]
        public void CreditoIncluidoEAlterado()
        {
            var db = Iniciar();
            using (Manutencao("adicionarF9ToolStripMenuItem", 50))
                new frmManutencaoCredito().Confirmed();
            // The first credit gets id 1, the typed validity, status AB and a generated barcode.
            Assert.Equal("1 50.00 2030-12-31 AB 8500000000014", db.SQL("SELECT IDCREDITOCLI || ' ' || VLRCREDITO || ' ' || DTVALIDADE || ' ' || STATUS || ' ' || BARRACREDITO FROM CREDITO_CLI WHERE CODCLI = 1").ToString());

            // Row 0 is the credit just added; changing it to 80 keeps its id and barcode.
            using (Manutencao("alterarF11ToolStripMenuItem", 80, 0))
                new frmManutencaoCredito().Confirmed();
            Assert.Equal("1 80.00 8500000000014", db.SQL("SELECT IDCREDITOCLI || ' ' || VLRCREDITO || ' ' || BARRACREDITO FROM CREDITO_CLI WHERE CODCLI = 1").ToString());
            // Changing updates the row instead of adding another.
            Assert.Equal(1, db.SQL("SELECT COUNT(*) FROM CREDITO_CLI").ToInt());
        }

        [Fact]
        public void CreditoSoEIncluidoComOsCreditosDoClienteCarregados()
        {
            Iniciar();
            bool abriu = false;
            using (new Telas().Ao<frmManutencaoCredito>(Resposta.Depois<frmManutencaoCredito>(f =>
            {
                // The code is set without running the search, so the customer's credits are never
                // loaded before adding.
                Telas.Controle<kcmTextBox>(f, "txtCodCliente").Text = "1";
                Resposta.Menu(f, "adicionarF9ToolStripMenuItem");
                Telas.Controle<Button>(f, "btnCancelar").PerformClick();
            })).Ao<frmAdicionarCredito>(f => { abriu = true; f.Close(); }))
                new frmManutencaoCredito().Confirmed();
            // Adding is refused while the credits are not loaded.
            Assert.False(abriu);
        }

        [Fact]
        public void CreditoRemovidoFicaBaixado()
        {
            var db = Iniciar();
            // Three open credits, summing 60 + 12.50 + 35 = 107.50.
            db.Executar("INSERT INTO CREDITO_CLI (IDCREDITOCLI, CODCLI, VLRCREDITO, DTEMISSAO, DTVALIDADE, STATUS) VALUES " +
                        "(7, 1, 60, '2030-01-01', '2030-12-31', 'AB'), (8, 1, 12.50, '2030-01-01', '2030-12-31', 'AB'), (9, 1, 35, '2030-01-01', '2030-12-31', 'AB')");
            decimal total = 0;
            // After the first row goes, the total and the row chosen follow the list: row 0 is now the 12,50 credit.
            using (Manutencao("removerF10ToolStripMenuItem", 15, 0, f =>
            {
                // Read right after row 0 is removed: 107.50 minus 60 leaves 47.50.
                total = Telas.Controle<kcmTextBox>(f, "txtTotal").AsDecimal;
                Telas.Controle<kcmListview>(f, "lstCreditos").Items[0].Selected = true;
                // The change opens the value dialog, which sets the 12.50 credit to 15.
                Resposta.Menu(f, "alterarF11ToolStripMenuItem");
            }))
                new frmManutencaoCredito().Confirmed();
            Assert.Equal(47.50m, total);
            // The removed credit is kept with status BT rather than deleted, and the change hit
            // credit 8.
            Assert.Equal("7 60.00 BT, 8 15.00 AB, 9 35.00 AB", db.SQL("SELECT STRING_AGG(IDCREDITOCLI || ' ' || VLRCREDITO || ' ' || STATUS, ', ' ORDER BY IDCREDITOCLI) FROM CREDITO_CLI").ToString());
        }
    }
}
