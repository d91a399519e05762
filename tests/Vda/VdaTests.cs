/*
 * Checks the fnc helpers of the sales screen and the dialogs they open. Each test seeds a database
 * and registers with Telas.Ao a handler that fills a dialog and confirms or cancels it when it
 * appears. It then calls the helper and checks its result and, where messages matter, the text
 * gathered in Telas.Mensagens. Parameter groups are opened before the helpers that read them and
 * reopened after their rows change.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Draberix.Controls;
using Draberix.Database;
using Draberix.Models;
using Draberix.Solus;
using Draberix.Solus.Param;
using Draberix.Solus.Structs;
using SOLNOREN.VDA;
using Xunit;

namespace SOLNOREN.Tests.Vda
{
    /// <summary>SOLNOREN.VDA fnc and the dialogs it opens: customer checks, admin release, price, price tables, salesperson,
    /// mobile-line data, totals and credits.</summary>
    public class VdaTests
    {
        static DatabaseConnection Dados()
        {
            var db = Banco.Novo();
            // MARIA has balance 150 and a card valid to 12/2999; JOSE is blocked and his card is
            // blocked and expired; ANA has balance 10 and an expired card.
            db.Executar("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL, SALDO, BLOQCLI, BLOQCARTAO, DATAVALCARD) VALUES "
                      + "(1, 'MARIA', 150, 'N', 'N', '12/2999'), (2, 'JOSE', 0, 'S', 'S', '01/2000'), (3, 'ANA', 10, 'N', 'N', '01/2000')");
            db.Executar("INSERT INTO CDCOLABORADORES (IDCDCOLABORADORES, NOME, INATIVO) VALUES (1, 'CARLOS', 'N'), (2, 'PAULO', 'N')");
            // Salesperson 5's password is stored as Criptografy.Crypto of 123, the value typed
            // later; salesperson 6 is inactive.
            db.Executar("INSERT INTO CDVENDEDORES (CODVENDEDOR, IDCDCOLABORADORES, SENHA, INATIVO) VALUES "
                      + "(5, 1, '" + Draberix.Security.Criptografy.Crypto("123") + "', 'N'), (6, 2, '', 'S')");
            // ATACADO takes 10% off, which the product search below shows in its list.
            db.Executar("INSERT INTO CDTABPRECOS (CODTABPRECO, DESCRICAO, PERCDESC, PERCACRES) VALUES (1, 'BALCAO', 0, 0), (2, 'ATACADO', 10, 0)");
            return db;
        }

        static void Confirmar(Form f) { Telas.Controle<Button>(f, "btnConfirmar").PerformClick(); }

        static void Admin(Form f)
        {
            // Used wherever a check needs the administrator's release.
            Telas.Controle<TextBox>(f, "txtUsuario").Text = "ADMIN";
            Telas.Controle<TextBox>(f, "txtSenha").Text = "admin";
            Confirmar(f);
        }

        [Fact]
        public void ClienteBloqueadoESaldo()
        {
            var db = Dados();
            Assert.False(fnc.ClienteBloqueado(db, 1));
            Assert.True(fnc.ClienteBloqueado(db, 2));
            // Code 0 has no client row and still counts as blocked.
            Assert.True(fnc.ClienteBloqueado(db, 0));
            Assert.Equal(150m, fnc.SaldoCliente(db, 1));
        }

        [Fact]
        public void VerificaDadosClientePedeAdministradorQuandoFalta()
        {
            var db = Dados();
            var dbu = new dbUtils(db);
            var par = new Parametros(db);
            par.Geral.Open();
            // VERIFICASALDO S makes the check compare the client's balance with the order total.
            db.Executar("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO, VERIFICASALDO) VALUES (3, 'CARTAO', 'S')");
            var pedido = new cls_PedidoProposta { CodCli = 1, CodForma = 3, VlrTotal = 100 };
            // MARIA passes: her balance of 150 covers 100 and her card is valid.
            Assert.True(fnc.VerificaDadosCliente(db, dbu, par, pedido));

            using (var t = new Telas())
            {
                // Blocked card: refused at once.
                pedido.CodCli = 2;
                Assert.False(fnc.VerificaDadosCliente(db, dbu, par, pedido));
                // A refused check also clears the static LancamentoOk flag, which is why the test
                // sets it back at the end.
                Assert.False(clsGravacaoDelivery.LancamentoOk);
                // Expired card and a balance short of the total: each needs the administrator.
                pedido.CodCli = 3;
                int logins = 0;
                // The first login form is closed, the second is confirmed as admin, and any later
                // one is closed.
                t.Ao<LoginAdm>(f => { if (++logins == 2) Admin(f); else f.Close(); });
                Assert.False(fnc.VerificaDadosCliente(db, dbu, par, pedido));
                // Trace: JOSE gave 03; ANA's first call shows 04 and the closed login fails it;
                // the second shows 04, the admin login clears it, then 05 shows and the third
                // login is closed, so it fails too.
                Assert.False(fnc.VerificaDadosCliente(db, dbu, par, pedido));
                Assert.Equal(new[] { "Consulte a gerência: Código n. 03", "Consulte a gerência: Código n. 04",
                                     "Consulte a gerência: Código n. 04", "Consulte a gerência: Código n. 05" }, t.Mensagens);
            }
            // Put back so that other tests reading this static flag start from true.
            clsGravacaoDelivery.LancamentoOk = true;
        }

        [Fact]
        public void AdministradorLibera()
        {
            var db = Dados();
            // AdmLiberou returns true when LoginAdm is confirmed with the administrator's login.
            using (var t = new Telas().Ao<LoginAdm>(Admin))
                Assert.True(fnc.AdmLiberou(db, new dbUtils(db)));
        }

        [Fact]
        public void PedePrecoAteUmValorPositivo()
        {
            // pt-BR makes the comma in 12,50 the decimal separator.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            int vezes = 0;
            using (var t = new Telas().Ao<frmPedePreco>(f =>
            {
                // The first answer, 0, is refused and the dialog opens again; the second, 12,50,
                // is kept.
                Telas.Controle<kcmTextBox>(f, "txtValor").Text = ++vezes == 1 ? "0" : "12,50";
                Confirmar(f);
            }))
                Assert.Equal(12.50m, fnc.PedePrecoProd());
            // Two openings prove that the zero was not accepted.
            Assert.Equal(2, vezes);
            using (var t = new Telas().Ao<frmPedePreco>(f => Telas.Controle<Button>(f, "btnCancelar").PerformClick()))
                Assert.Equal(0m, fnc.PedePrecoProd());
        }

        [Fact]
        public void TabelaDePrecoEscolhida()
        {
            var db = Dados();
            var tp = new stcTabPreco { codigo = 2 };
            using (var t = new Telas().Ao<frmSelectTabPreco>(f =>
            {
                var lista = Telas.Controle<ListView>(f, "Tabela");
                // tp.codigo 2 comes in checked as the second row, ATACADO.
                Assert.True(lista.Items[1].Checked);
                lista.Items[0].Checked = true;
                Confirmar(f);
            }))
                fnc.ConfiguraTabPreco(db, true, ref tp);
            // Choosing the first row writes BALCAO's code and name back through ref tp.
            Assert.Equal(new object[] { 1, "BALCAO" }, new object[] { tp.codigo, tp.descricao });
            Assert.Equal(10m, fnc.SelectTabPreco(db, 2).percDesc);
            // An unknown table code gives a result with codigo 0.
            Assert.Equal(0, fnc.SelectTabPreco(db, 9).codigo);
        }

        [Fact]
        public void VendedorPedido()
        {
            var db = Dados();
            var par = new Parametros(db);
            // The sales parameters are loaded before getVendedor reads them.
            par.Vendas.Open();
            using (var t = new Telas().Ao<frmPedeVendedor>(f => { f.txtCodVendedor.Text = "5"; Confirmar(f); }))
                Assert.Equal(5, fnc.getVendedor(db, par));
        }

        [Fact]
        public void VendedorInativoOuSenhaErrada()
        {
            var db = Dados();
            var par = new Parametros(db);
            par.Vendas.Open();
            // Code 6 is inactive, so the dialog reports it.
            using (var t = new Telas().Ao<frmPedeVendedor>(f => { f.txtCodVendedor.Text = "6"; Confirmar(f); }))
            {
                fnc.getVendedor(db, par);
                Assert.Contains("Vendedor inativo. Favor verificar!", t.Mensagens);
            }

            db.Executar("UPDATE PARAM_VENDAS SET PEDIDOPEDESENHAVENDEDOR = 'S'");
            // Reopened so that the password rule just written is read.
            par.Vendas.Open();
            using (var t = new Telas().Ao<frmPedSenhaVendedor>(f =>
            {
                Telas.Controle<kcmTextBox>(f, "txtSenha").Text = "999";
                Confirmar(f);
                // A wrong password keeps the dialog open for another try; 123 then matches.
                Assert.True(f.Visible);
                Telas.Controle<kcmTextBox>(f, "txtSenha").Text = "123";
                Confirmar(f);
            }))
                Assert.Equal(5, fnc.getVendedor(db, par, 5));
            using (var t = new Telas())
            {
                t.Ao<frmPedSenhaVendedor>(f => { Telas.Controle<kcmTextBox>(f, "txtSenha").Text = "999"; Confirmar(f); Telas.Controle<Button>(f, "btnCancelar").PerformClick(); });
                // One wrong try followed by cancel gives 0 and a single message.
                Assert.Equal(0, fnc.getVendedor(db, par, 5));
                Assert.Equal(new[] { "A senha do vendedor está incorreta. Favor verificar!" }, t.Mensagens);
            }
        }

        [Fact]
        public void DadosDoCelularGravadosELidos()
        {
            var db = Dados();
            var dbu = new dbUtils(db);
            db.Executar("INSERT INTO CDPACOTESVENDAS (CODPACOTESVENDAS, DESCRICAO) VALUES (4, 'PRE PAGO')");
            clsDadosCelular dados;
            using (var t = new Telas().Ao<frmDados_Celular>(f =>
            {
                Telas.Controle<kcmTextBox>(f, "txtCelular").Text = "11 99999-0000";
                Telas.Controle<kcmTextBox>(f, "txtImei").Text = "356938035643809";
                Telas.Controle<kcmTextBox>(f, "txtIccid").Text = "8955";
                // With one package in the table, index 1 is the entry that is saved as plan 4, PRE
                // PAGO.
                Telas.Controle<ComboBox>(f, "cbPlano").SelectedIndex = 1;
                Confirmar(f);
            }))
                Assert.True(DadosCelular.Inserir(db, dbu, "777", "CELULAR X", out dados));
            dados.CodPedido = 10;
            dados.CodPedidoItem = 20;
            // The order and item keys are set first, since getDadosCelular reads by them.
            fnc.GravarDadosCelular(db, dbu, dados, enmStatusForm.Incluir);
            dados.Imei = "111";
            // Saving again as Alterando replaces the IMEI, and the read-back shows 111 with the
            // other fields kept.
            fnc.GravarDadosCelular(db, dbu, dados, enmStatusForm.Alterando);
            var lido = fnc.getDadosCelular(db, 10, 20);
            Assert.Equal(new object[] { "11 99999-0000", "111", "8955", "777", 4 }, new object[] { lido.Celular, lido.Imei, lido.Iccid, lido.CodBarra, lido.Plano });
        }

        [Fact]
        public void DadosDoCelularReabertosSemPlanos()
        {
            var db = Dados();
            // No CDPACOTESVENDAS rows exist here, so the reloaded plan 0 is kept and the confirmed
            // dialog returns it.
            using (new Telas().Ao<frmDados_Celular>(Confirmar))
            using (var f = new frmDados_Celular(db, new dbUtils(db), "777", ""))
            {
                f.CarregaDados_Celular("11 99999-0000", "356938035643809", "8955", "777", 0);
                Assert.True(f.Confirmed());
                Assert.Equal(new object[] { "11 99999-0000", 0 }, new object[] { f.Retorno.Celular, f.Retorno.Plano });
            }
        }

        [Fact]
        public void TotaisMascaraETruncamento()
        {
            var db = Dados();
            var dbu = new dbUtils(db);
            db.Executar("INSERT INTO CDPRODUTOS (CODBARRA, PRECOVEND) VALUES ('789', 3.335)");
            // 3 × 3.335 = 10.005: rounded it is 10.01, and with the last flag true it is cut to
            // 10.00.
            Assert.Equal(10.01m, cls_Calcular.CalculaSubTotal(db, dbu, 3, 0, "789", false));
            Assert.Equal(10.00m, cls_Calcular.CalculaSubTotal(db, dbu, 3, 0, "789", true));
            Assert.Equal(29.50m, cls_Calcular.CalculaTotalItem(db, dbu, 0.5m, 1m, 3, 10m, "789", false));
            // Three decimal places give a mask with three zeros after the point.
            Assert.Equal("#,##0.000", fnc.RetMascara(3));
            // Cuts to two places without rounding: 12.3456 gives 12.34, not 12.35.
            Assert.Equal(12.34m, fnc.TruncarValor(12.3456m));
        }

        [Fact]
        public void ProdutoPelaPesquisaComATabelaDePreco()
        {
            var db = Dados();
            // 790 is inactive and stays out of the list.
            db.Executar("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, DESCRNF, PRECOVEND, INATIVO) VALUES ('789', 'PIZZA', 'PIZZA', 30, 'N'), ('790', 'PIZZA VELHA', 'PIZZA', 30, 'S')");
            var txt = new kcmTextBox();
            string[] linhas = null;
            SOLNOREN.Research.clsPesquisaProduto achado = null;
            using (var t = new Telas().Ao<frmPesqProduto>(f =>
            {
                Telas.Controle<TextBox>(f, "txtFiltro").Text = "PIZZA";
                Telas.Controle<Button>(f, "btnPesquisar").PerformClick();
                // Each row's code and its fourth column, the price shown.
                linhas = Telas.Controle<ListView>(f, "lista").Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[3].Text).ToArray();
                Confirmar(f);
            }))
                fnc.PesquisaProduto(db, new dbUtils(db), ref txt, "frmPedido", p => achado = p, fnc.SelectTabPreco(db, 2), 0, false, 0, "", 1);
            // The list shows 27,00, which is ATACADO's 10% off 30, while the product handed to the
            // callback keeps the price 30.
            Assert.Equal(new[] { "789 27,00" }, linhas);
            Assert.Equal(new object[] { "789", 30m }, new object[] { achado.CodigoDeBarra, achado.PrecoVenda });
        }

        [Fact]
        public void CreditoAbertoNaValidade()
        {
            var db = Dados();
            // C1 is open and valid for five more days, C2 expired yesterday, and C3 is valid but
            // its status is BT.
            db.Executar("INSERT INTO CREDITO_CLI (IDCREDITOCLI, CODCLI, BARRACREDITO, VLRCREDITO, DTVALIDADE, STATUS) VALUES "
                      + "(1, 1, 'C1', 25.5, CURRENT_DATE + 5, 'AB'), (2, 1, 'C2', 10, CURRENT_DATE - 1, 'AB'), (3, 1, 'C3', 7, CURRENT_DATE + 5, 'BT')");
            var dbu = new dbUtils(db);
            // Only C1 yields its value; the expired credit and the credit that is not open give 0.
            Assert.Equal(new[] { 25.5m, 0m, 0m }, new[] { "C1", "C2", "C3" }.Select(c => fnc.getVlrCredito(db, dbu, c)).ToArray());
        }
    }
}
