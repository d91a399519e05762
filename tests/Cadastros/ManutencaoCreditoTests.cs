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
        static Telas Manutencao(string acao, decimal valor, int linha = -1)
        {
            return new Telas().Ao<frmManutencaoCredito>(Resposta.Depois<frmManutencaoCredito>(f =>
            {
                var codigo = Telas.Controle<kcmTextBox>(f, "txtCodCliente");
                codigo.Select();
                codigo.Text = "1";
                Telas.Controle<Button>(f, "btnCodCliente").Select();
                Telas.Controle<Button>(f, "btnPesquisar").PerformClick();
                if (linha >= 0) Telas.Controle<kcmListview>(f, "lstCreditos").Items[linha].Selected = true;
                Resposta.Menu(f, acao);
                Telas.Controle<Button>(f, "btnConfirmar").PerformClick();
            })).Ao<frmAdicionarCredito>(f =>
            {
                Telas.Controle<kcmTextBox>(f, "txtDtaValidade").Text = "31/12/2030";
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
            Assert.Equal("1 50.00 2030-12-31 AB 8500000000014", db.SQL("SELECT IDCREDITOCLI || ' ' || VLRCREDITO || ' ' || DTVALIDADE || ' ' || STATUS || ' ' || BARRACREDITO FROM CREDITO_CLI WHERE CODCLI = 1").ToString());

            using (Manutencao("alterarF11ToolStripMenuItem", 80, 0))
                new frmManutencaoCredito().Confirmed();
            Assert.Equal("1 80.00 8500000000014", db.SQL("SELECT IDCREDITOCLI || ' ' || VLRCREDITO || ' ' || BARRACREDITO FROM CREDITO_CLI WHERE CODCLI = 1").ToString());
            Assert.Equal(1, db.SQL("SELECT COUNT(*) FROM CREDITO_CLI").ToInt());
        }

        [Fact]
        public void CreditoRemovidoFicaBaixado()
        {
            var db = Iniciar();
            db.Executar("INSERT INTO CREDITO_CLI (IDCREDITOCLI, CODCLI, VLRCREDITO, DTEMISSAO, DTVALIDADE, STATUS) VALUES (7, 1, 20, '2030-01-01', '2030-12-31', 'AB')");
            using (Manutencao("removerF10ToolStripMenuItem", 0, 0))
                new frmManutencaoCredito().Confirmed();
            Assert.Equal("BT", db.SQL("SELECT STATUS FROM CREDITO_CLI WHERE IDCREDITOCLI = 7").ToString());
        }
    }
}
