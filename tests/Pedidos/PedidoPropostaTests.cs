/*
 * Drives the order and proposal screens end to end against a database seeded by Dados. Each test
 * registers answers on a Telas object for the windows it expects to open, then runs the screen
 * through Cadastro. It checks the code returned, the messages shown and the rows left in the
 * tables. The answers for the order screen fill in the customer and products, import from
 * proposals, previous orders or models, and confirm. The dialogs these steps open (search,
 * salesperson, item, login, finance) are answered by the other handlers. Expected texts carry
 * comma decimals because each column value is turned into text with the current culture.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Draberix.Controls;
using Draberix.Database;
using Draberix.Forms;
using Draberix.Solus;
using SOLNOREN.Pedido;
using SOLNOREN.Proposta;
using SOLNOREN.VDA;
using SOLNOREN.Venda.Pedido;
using Xunit;

namespace SOLNOREN.Tests.Pedidos
{
    /// <summary>The classic order and proposal screens, driven as a user does: the customer from the search (F8), the
    /// products by bar code through the item dialog, the imports, and the confirm button.</summary>
    public class PedidoPropostaTests
    {
        /// <summary>Products, a customer and a salesperson; the statements given change the parameters before the start.</summary>
        static DatabaseConnection Dados(params string[] parametros)
        {
            // Every test starts from its own new database with two products, customer 1 and
            // salesperson 1, who is linked to collaborator 1. The tests' expected totals and stock
            // figures are worked out from these rows.
            var db = Banco.Novo();
            db.Executar("INSERT INTO CDUNIDADES VALUES ('UN', 'N')");
            db.Executar("INSERT INTO CDPRODUTOS (CODBARRA, CODPROD, DESCRICAO, DESCRNF, UNIDADE, PRECOCUST, PRECOVEND, ESTOATU) VALUES "
                      + "('7890001', 1, 'PARAFUSO 10MM', 'PARAFUSO', 'UN', 0.5, 1.25, 100), ('7890002', 2, 'CIMENTO 50KG', 'CIMENTO', 'UN', 20, 32.90, 40)");
            db.Executar("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL) VALUES (1, 'JOAO DA SILVA')");
            db.Executar("INSERT INTO CDCOLABORADORES VALUES (1, 'CARLOS', 'N')");
            db.Executar("INSERT INTO CDVENDEDORES (CODVENDEDOR, IDCDCOLABORADORES) VALUES (1, 1)");
            // With this flag set, saving an order moves stock. The stock asserts in the order
            // tests depend on it, and proposals leave stock untouched.
            db.Executar("UPDATE PARAM_VENDAS SET PEDIDOALTERAESTOQUE = 'S'");
            // A limit of 10 percent: the 5 percent discount in PedidoComDoisItens passes, while
            // the 20 and 15 in DescontoDoItemAcimaDoLimite need an administrator's release.
            db.Executar("UPDATE PARAM_GERAL SET DESCONTOMAXIMOPERMITIDO = 10");
            // The extra statements run after the defaults, so they can override them, and before
            // the configuration is loaded and the global connection opened.
            foreach (string sql in parametros) db.Executar(sql);
            // The configuration is loaded and the connection opened only after every statement has
            // run, so the screens see the changed parameters.
            Global.Carrega_Config_XML();
            Global.Conectar(Banco.Argumentos);
            return db;
        }

        /// <summary>
        /// The confirm button is looked up by name and clicked, so the form's own click handler
        /// runs as it does for a user.
        /// </summary>
        static void Confirmar(Form f) { Telas.Controle<Button>(f, "btnConfirmar").PerformClick(); }

        /// <summary>An answer run after the timer's tick that found the window, so that the windows it opens are answered too.</summary>
        static Action<T> Depois<T>(Action<T> resposta) where T : Form
        {
            // The form is passed as the single argument of the queued call.
            return f => f.BeginInvoke(resposta, f);
        }

        /// <summary>The screens that adding a product opens: the salesperson (the first time) and the item dialog,
        /// which takes the quantities and discounts given, one item after the other.</summary>
        static Telas Itens(params string[] qtdeEDesconto)
        {
            // One queue is shared by every item dialog the returned Telas answers, and each dialog
            // takes the next entry. A test that passes no entries expects no item dialog, since
            // Dequeue on an empty queue throws.
            var fila = new Queue<string>(qtdeEDesconto);
            // The search answer picks customer 1 and closes with OK. The salesperson answer types
            // code 1.
            return new Telas()
                .Ao<AdvancedQuery>(q => { q.ID.CentralObject = 1; q.DialogResult = DialogResult.OK; })
                .Ao<frmPedeVendedor>(v => { v.txtCodVendedor.Text = "1"; Confirmar(v); })
                .Ao<frmInclusao_Itens>(Depois<frmInclusao_Itens>(i =>
                {
                    // An entry such as "2 5" splits into quantity 2 and discount 5 percent. An
                    // entry with one word leaves the discount box as it is.
                    string[] valores = fila.Dequeue().Split(' ');
                    Telas.Controle<kcmTextBox>(i, "txtQtde").Text = valores[0];
                    if (valores.Length > 1) Telas.Controle<kcmTextBox>(i, "txtPercDesconto").Text = valores[1];
                    Confirmar(i);
                }));
        }

        /// <summary>The customer chosen in the search, then each product typed in the bar code box.</summary>
        static void Preencher(mdfBasePedidoProposta f, params string[] codigos)
        {
            // Opens the customer search, which the AdvancedQuery answer in Itens closes with
            // customer 1.
            f.btnPesqCodCliente.PerformClick();
            foreach (string codigo in codigos)
            {
                f.txtCodBarra.Text = codigo;
                // Each bar code is searched in turn, so each one opens the item dialog and uses up
                // one entry of the queue.
                f.PesquisaBarra();
            }
        }

        static string Linhas(DatabaseConnection db, string sql)
        {
            // Columns are joined by spaces and rows by " | ", so the text follows the query's
            // ORDER BY. An empty result gives an empty string.
            return string.Join(" | ", db.AsDataset(sql).Tables[0].Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
        }

        [Fact]
        public void PedidoComDoisItens()
        {
            var db = Dados();
            // Screw: 4 × 1,25 = 5,00. Cement: 2 × 32,90 = 65,80, less 5 percent (3,29), gives
            // 62,51. The order total is 67,51.
            using (var t = Itens("4", "2 5").Ao<mdfCadPedido>(Depois<mdfCadPedido>(f => { Preencher(f, "7890001", "7890002"); f.ToConfirm(); })))
                Assert.Equal(1, Cadastro.Run(new mdfCadPedido(1)));

            Assert.Equal("1 AB 67,51", Linhas(db, "SELECT CODCLI, STATUS, VLRTOTAL FROM PEDIDO"));
            Assert.Equal("7890001 4,000 0,0000 5,00 1 | 7890002 2,000 5,0000 62,51 1",
                Linhas(db, "SELECT CODBARRA, QTDE, PERDESC, TOTALITEM, CODVENDEDOR FROM PEDIDOITEM ORDER BY CODPEDIDOITEM"));
            // Stock falls by the quantities ordered: 100 − 4 = 96 and 40 − 2 = 38.
            Assert.Equal("7890001 96,000 | 7890002 38,000", Linhas(db, "SELECT CODBARRA, ESTOATU FROM CDPRODUTOS ORDER BY 1"));
        }

        [Fact]
        public void PropostaComDoisItens()
        {
            var db = Dados();
            string codigoMostrado = null;
            using (var t = Itens("10", "1").Ao<mdfCadProposta>(Depois<mdfCadProposta>(f =>
            {
                // The code is read before confirming, and the assert below expects the saved
                // proposal to carry the code the screen showed.
                codigoMostrado = f.lblCodigo.Text;
                Telas.Controle<kcmTextBox>(f, "txtDtValidade").Text = "31/12/2099";
                Preencher(f, "7890001", "7890002");
                f.ToConfirm();
            })))
                Assert.NotEqual(0, Cadastro.Run(new mdfCadProposta(1)));

            // 10 × 1,25 = 12,50 plus 1 × 32,90 gives 45,40. The validity date typed in the screen
            // is stored as given.
            Assert.Equal(codigoMostrado + " 1 AB 31/12/2099 00:00:00 45,40", Linhas(db, "SELECT CODPROPOSTA, CODCLI, STATUS, DTVALIDADE, VLRTOTAL FROM PROPOSTA"));
            Assert.Equal("7890001 10,000 N | 7890002 1,000 N", Linhas(db, "SELECT CODBARRA, QTDE, BAIXADO FROM PROPOSTAITEM ORDER BY 1"));
            // Stock stays at the seeded values, so saving a proposal does not move stock.
            Assert.Equal("7890001 100,000 | 7890002 40,000", Linhas(db, "SELECT CODBARRA, ESTOATU FROM CDPRODUTOS ORDER BY 1"));
        }

        [Fact]
        public void PropostaCujosItensNaoSeGravamNaoSeConfirma()
        {
            // Taking away the insert right on the item table makes saving the items fail while the
            // header can still be written.
            var db = Dados("REVOKE INSERT ON PROPOSTAITEM FROM solnoren");
            using (var t = Itens("10").Ao<mdfCadProposta>(Depois<mdfCadProposta>(f =>
            {
                Telas.Controle<kcmTextBox>(f, "txtDtValidade").Text = "31/12/2099";
                Preencher(f, "7890001");
                // The failed confirm keeps the screen open, so the cancel is what ends Run. A
                // return of 0 means nothing was confirmed.
                f.ToConfirm();
                f.ToCancel();
            })))
            {
                Assert.Equal(0, Cadastro.Run(new mdfCadProposta(1)));
                Assert.Contains("Não foi possível gravar os itens da proposta!", t.Mensagens);
            }
        }

        [Fact]
        public void PropostaImportadaNoPedidoEBaixada()
        {
            var db = Dados();
            // Open proposal 7 for customer 1, with items worth 12,50 and 32,90, is what the import
            // below finds.
            db.Executar("INSERT INTO PROPOSTA (CODPROPOSTA, CODCLI, STATUS, DTEMISSAO, DTVALIDADE, VLRTOTAL) VALUES (7, 1, 'AB', CURRENT_DATE, CURRENT_DATE + 30, 45.40)");
            db.Executar("INSERT INTO PROPOSTAITEM (CODPROPOSTAITEM, CODPROPOSTA, CODBARRA, DESCRICAO, UNIDADE, QTDE, PRECOVEND, TOTALITEM, CODVENDEDOR, BAIXADO) VALUES "
                      + "(1, 7, '7890001', 'PARAFUSO', 'UN', 10, 1.25, 12.50, 1, 'N'), (2, 7, '7890002', 'CIMENTO', 'UN', 1, 32.90, 32.90, 1, 'N')");
            // Itens() gets no entries because imported items do not pass through the item dialog.
            using (var t = Itens().Ao<mdfImportarProposta>(Depois<mdfImportarProposta>(i =>
            {
                // Adds the proposal's items to the order before the import dialog is confirmed.
                Telas.Controle<Button>(i, "btnAdicionarItens").PerformClick();
                Confirmar(i);
            })).Ao<mdfCadPedido>(Depois<mdfCadPedido>(f => { Preencher(f); f.ImportarProposta(f, null); f.ToConfirm(); })))
                Assert.Equal(1, Cadastro.Run(new mdfCadPedido(1)));

            Assert.Equal("45,40", Linhas(db, "SELECT VLRTOTAL FROM PEDIDO"));
            Assert.Equal("7890001 10,000 | 7890002 1,000", Linhas(db, "SELECT CODBARRA, QTDE FROM PEDIDOITEM ORDER BY 1"));
            // Importing the whole proposal closes it with status BT, marks every item as taken
            // with its full quantity, and links order 1 to proposal 7.
            Assert.Equal("BT", Linhas(db, "SELECT STATUS FROM PROPOSTA"));
            Assert.Equal("10,000 S | 1,000 S", Linhas(db, "SELECT QTDERECEBIDA, BAIXADO FROM PROPOSTAITEM ORDER BY CODPROPOSTAITEM"));
            Assert.Equal("1 7", Linhas(db, "SELECT CODPEDIDO, CODPROPOSTA FROM PEDIDOSPROP"));
        }

        [Fact]
        public void PropostaBaixadaQuandoOPedidoLevaMaisQueEla()
        {
            var db = Dados();
            // A one-item proposal for 10 screws. The order then adds 2 more by bar code, for 12 in
            // all.
            db.Executar("INSERT INTO PROPOSTA (CODPROPOSTA, CODCLI, STATUS, DTEMISSAO, DTVALIDADE, VLRTOTAL) VALUES (7, 1, 'AB', CURRENT_DATE, CURRENT_DATE + 30, 12.50)");
            db.Executar("INSERT INTO PROPOSTAITEM (CODPROPOSTAITEM, CODPROPOSTA, CODBARRA, DESCRICAO, UNIDADE, QTDE, PRECOVEND, TOTALITEM, CODVENDEDOR, BAIXADO) VALUES "
                      + "(1, 7, '7890001', 'PARAFUSO', 'UN', 10, 1.25, 12.50, 1, 'N')");
            using (var t = Itens("2").Ao<mdfImportarProposta>(Depois<mdfImportarProposta>(i =>
            {
                Telas.Controle<Button>(i, "btnAdicionarItens").PerformClick();
                Confirmar(i);
            })).Ao<mdfCadPedido>(Depois<mdfCadPedido>(f =>
            {
                Preencher(f);
                f.ImportarProposta(f, null);
                f.txtCodBarra.Text = "7890001";
                f.PesquisaBarra();
                f.ToConfirm();
            })))
                Assert.Equal(1, Cadastro.Run(new mdfCadPedido(1)));

            Assert.Equal("12,000", Linhas(db, "SELECT SUM(QTDE) FROM PEDIDOITEM"));
            // The received quantity records the 12 ordered, above the 10 proposed, and the item
            // and proposal are still closed.
            Assert.Equal("12,000 S", Linhas(db, "SELECT QTDERECEBIDA, BAIXADO FROM PROPOSTAITEM"));
            Assert.Equal("BT", Linhas(db, "SELECT STATUS FROM PROPOSTA"));
        }

        [Fact]
        public void ItensDeUmPedidoAnterior()
        {
            var db = Dados();
            // Order 5 lies in the customer's history, so the new order gets code 6. Its screw row
            // carries a 10 percent discount and a 2 percent increase, which the copy keeps.
            db.Executar("INSERT INTO PEDIDO (CODPEDIDO, CODCLI, STATUS, DTEMISSAO, VLRTOTAL) VALUES (5, 1, 'AB', CURRENT_DATE, 37.50)");
            db.Executar("INSERT INTO PEDIDOITEM (CODPEDIDOITEM, CODPEDIDO, CODBARRA, DESCRICAO, UNIDADE, QTDE, PRECOVEND, PERDESC, VLRDESC, PERACRES, VLRACRES, TOTALITEM, CODVENDEDOR) VALUES "
                      + "(1, 5, '7890001', 'PARAFUSO', 'UN', 4, 1.25, 10, 0.50, 2, 0.10, 4.60, 1), (2, 5, '7890002', 'CIMENTO', 'UN', 1, 32.90, 0, 0, 0, 0, 32.90, 1)");
            using (var t = Itens().Ao<mdfImportarItensCliente>(Depois<mdfImportarItensCliente>(Confirmar)).Ao<mdfCadPedido>(Depois<mdfCadPedido>(f =>
            {
                Preencher(f);
                var anteriores = Telas.Controle<kcmListview>(f, "lstUltimosPedidos");
                anteriores.Items[0].Selected = true;
                // OnDoubleClick is protected on Control, so it is reached by reflection to raise
                // the list's DoubleClick as a user would. Double-clicking the selected previous
                // order opens the items dialog.
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(anteriores, new object[] { System.EventArgs.Empty });
                f.ToConfirm();
            })))
                Assert.Equal(6, Cadastro.Run(new mdfCadPedido(1)));

            Assert.Equal("7890001 4,000 10,0000 4,60 | 7890002 1,000 0,0000 32,90", Linhas(db, "SELECT CODBARRA, QTDE, PERDESC, TOTALITEM FROM PEDIDOITEM WHERE CODPEDIDO = 6 ORDER BY 1"));
            // 4,60 + 32,90 = 37,50, the copied item totals. Stock falls by the copied quantities:
            // 100 − 4 and 40 − 1.
            Assert.Equal(37.50m, db.SQL("SELECT VLRTOTAL FROM PEDIDO WHERE CODPEDIDO = 6").ToDecimal());
            Assert.Equal("7890001 96,000 | 7890002 39,000", Linhas(db, "SELECT CODBARRA, ESTOATU FROM CDPRODUTOS ORDER BY 1"));
        }

        [Fact]
        public void ItensDeMesmoCodigoDeUmPedidoAnterior()
        {
            var db = Dados();
            db.Executar("INSERT INTO PEDIDO (CODPEDIDO, CODCLI, STATUS, DTEMISSAO, VLRTOTAL) VALUES (5, 1, 'AB', CURRENT_DATE, 22.50)");
            // Three rows share one bar code, so the test checks that the copy works by row and not
            // by product.
            db.Executar("INSERT INTO PEDIDOITEM (CODPEDIDOITEM, CODPEDIDO, CODBARRA, DESCRICAO, UNIDADE, QTDE, PRECOVEND, TOTALITEM, CODVENDEDOR) VALUES "
                      + "(1, 5, '7890001', 'PARAFUSO', 'UN', 4, 1.25, 5, 1), (2, 5, '7890001', 'PARAFUSO', 'UN', 6, 1.25, 7.50, 1), (3, 5, '7890001', 'PARAFUSO', 'UN', 8, 1.25, 10, 1)");
            // The first row is unticked: the second and third rows are copied.
            using (var t = Itens().Ao<mdfImportarItensCliente>(Depois<mdfImportarItensCliente>(i =>
            {
                Telas.Controle<kcmListview>(i, "lstItens").Items[0].Checked = false;
                Confirmar(i);
            })).Ao<mdfCadPedido>(Depois<mdfCadPedido>(f =>
            {
                Preencher(f);
                var anteriores = Telas.Controle<kcmListview>(f, "lstUltimosPedidos");
                anteriores.Items[0].Selected = true;
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(anteriores, new object[] { System.EventArgs.Empty });
                f.ToConfirm();
            })))
                Assert.Equal(6, Cadastro.Run(new mdfCadPedido(1)));

            Assert.Equal("6,000 7,50 | 8,000 10,00", Linhas(db, "SELECT QTDE, TOTALITEM FROM PEDIDOITEM WHERE CODPEDIDO = 6 ORDER BY CODPEDIDOITEM"));
            // 7,50 + 10,00 gives 17,50. The unticked 4 screws (5,00) are left out.
            Assert.Equal(17.50m, db.SQL("SELECT VLRTOTAL FROM PEDIDO WHERE CODPEDIDO = 6").ToDecimal());
        }

        [Fact]
        public void PedidoModeloCopiado()
        {
            var db = Dados();
            // Model order 3 belongs to customer 0 with status MD. Copying it must leave it
            // unchanged and create order 4 for the chosen customer.
            db.Executar("INSERT INTO PEDIDO (CODPEDIDO, CODCLI, STATUS, MODELO, DTEMISSAO, VLRTOTAL, OBS) VALUES (3, 0, 'MD', 'S', CURRENT_DATE, 70.80, 'OBRA PADRAO')");
            db.Executar("INSERT INTO PEDIDOITEM (CODPEDIDOITEM, CODPEDIDO, CODBARRA, DESCRICAO, UNIDADE, QTDE, PRECOVEND, TOTALITEM, CODVENDEDOR, STATUS) VALUES "
                      + "(1, 3, '7890001', 'PARAFUSO', 'UN', 4, 1.25, 5.00, 1, 'MD'), (2, 3, '7890002', 'CIMENTO', 'UN', 2, 32.90, 65.80, 1, 'MD')");
            using (var t = Itens().Ao<frmImportarPedidoModelo>(Depois<frmImportarPedidoModelo>(Confirmar)).Ao<mdfCadPedido>(Depois<mdfCadPedido>(f =>
            {
                Preencher(f);
                Telas.Controle<Button>(f, "btnImportarModelo").PerformClick();
                f.ToConfirm();
            })))
                Assert.Equal(4, Cadastro.Run(new mdfCadPedido(1)));

            Assert.Equal("3 0 MD 70,80 | 4 1 AB 70,80", Linhas(db, "SELECT CODPEDIDO, CODCLI, STATUS, VLRTOTAL FROM PEDIDO ORDER BY 1"));
            // The copied items take status AB instead of the model's MD, and stock falls as for
            // any order.
            Assert.Equal("7890001 4,000 AB | 7890002 2,000 AB", Linhas(db, "SELECT CODBARRA, QTDE, STATUS FROM PEDIDOITEM WHERE CODPEDIDO = 4 ORDER BY 1"));
            Assert.Equal("7890001 96,000 | 7890002 38,000", Linhas(db, "SELECT CODBARRA, ESTOATU FROM CDPRODUTOS ORDER BY 1"));
        }

        [Fact]
        public void PedidoLancadoNoFinanceiroComComissao()
        {
            // Orders are sent to the finance module with commission type 1. The salesperson earns
            // 2 percent and is paid on day 10. Supplier 4 shares collaborator 1 with the
            // salesperson and receives the commission entry. Payment method 2 is the one typed
            // below.
            var db = Dados("UPDATE PARAM_VENDAS SET LANCAPEDIDONOFINANCEIRO = 'S', TIPOCOMISSAO = 1", "UPDATE CDVENDEDORES SET COMISSAO = 2, DIA_PGTO = 10",
                           "INSERT INTO CDFORNECEDOR (CODFORN, IDCDCOLABORADORES) VALUES (4, 1)", "INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (2, 'CHEQUE')");
            using (var t = Itens("2").Ao<Draberix.Solus.Financeiro.UI.frmLancamentoFinanceiro>(Depois<Draberix.Solus.Financeiro.UI.frmLancamentoFinanceiro>(l =>
            {
                var forma = Telas.Controle<TextBox>(l, "txtForma");
                forma.Text = "2";
                // OnKeyDown is protected, so Enter is sent by reflection to make the form look up
                // the payment method just typed.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(forma, new object[] { new KeyEventArgs(Keys.Enter) });
                Telas.Controle<Button>(l, "btnAdicionar").PerformClick();
                Confirmar(l);
            })).Ao<mdfCadPedido>(Depois<mdfCadPedido>(f => { Preencher(f, "7890002"); f.ToConfirm(); })))
                Assert.Equal(1, Cadastro.Run(new mdfCadPedido(1)));

            // One cement at 32,90 × 2 = 65,80 is credited to customer 1. A commission of 2
            // percent, 1,316, is debited to supplier 4 as 1,32.
            Assert.Equal("C 65,80 1 0 PDC VDA n. 1 - JOAO DA SILVA | D 1,32 0 4 Pgto Comissão vend.: CARLOS",
                Linhas(db, "SELECT TIPOTRANS, VLRTITULO, CODCLI, CODFORN, HISTORICO FROM LANC_FIN WHERE IDREF = 1 ORDER BY IDLANCFIN"));
            // The commission's due day comes from DIA_PGTO of the salesperson.
            Assert.Equal("10", Linhas(db, "SELECT EXTRACT(DAY FROM DTVENC) FROM LANC_FIN WHERE TIPOTRANS = 'D'"));
            Assert.Equal("2 65,80", Linhas(db, "SELECT CODFORMA, VLRFORMAPGTO FROM PEDIDOFORMAPGTO WHERE CODPEDIDO = 1"));
            Assert.Equal("2,0000", Linhas(db, "SELECT COMISSAO FROM PEDIDOITEM"));
        }

        [Fact]
        public void ItemExcluidoNaAlteracaoSaiDoAcrescimo()
        {
            var db = Dados();
            // Order 1 already holds a 5 percent increase on both items: 0,25 on the screw and 1,65
            // on the cement, 1,90 in all.
            db.Executar("INSERT INTO PEDIDO (CODPEDIDO, CODCLI, STATUS, DTEMISSAO, VLRTOTAL, PERACRES, VLRACRES) VALUES (1, 1, 'AB', CURRENT_DATE, 39.80, 5, 1.90)");
            db.Executar("INSERT INTO PEDIDOITEM (CODPEDIDOITEM, CODPEDIDO, CODBARRA, DESCRICAO, UNIDADE, QTDE, PRECOVEND, PERACRES, VLRACRES, TOTALITEM, CODVENDEDOR) VALUES "
                      + "(1, 1, '7890001', 'PARAFUSO', 'UN', 4, 1.25, 5, 0.25, 5.25, 1), (2, 1, '7890002', 'CIMENTO', 'UN', 1, 32.90, 5, 1.65, 34.55, 1)");
            int cod = 1;
            // ExcluirItem(1) removes the cement row, as the total and increase left below, 5,25
            // and 0,25, are the screw's alone.
            using (var t = Itens().Ao<mdfCadPedido>(Depois<mdfCadPedido>(f => { f.ExcluirItem(1); f.ToConfirm(); })))
                Cadastro.TelaDados(ref cod, "", new mdfCadPedido(1));

            Assert.Equal("5,25 0,25", Linhas(db, "SELECT VLRTOTAL, VLRACRES FROM PEDIDO"));
            // Removing the item gives its quantity back to stock: 40 + 1 = 41.
            Assert.Equal("7890002 41,000", Linhas(db, "SELECT CODBARRA, ESTOATU FROM CDPRODUTOS WHERE CODBARRA = '7890002'"));
        }

        [Fact]
        public void SaldoDoClienteBaixaComOValorDoPedido()
        {
            Dados("UPDATE CDCLIENTES SET SALDO = 40");
            const string aviso = "Consulte a gerência: Código n. 05";
            int avisosNoPrimeiro = -1;
            // 32,90 leaves 7,10 of the balance; the 12,50 after it goes beyond.
            using (var t = Itens("1", "10"))
            {
                // The answer is registered inside the using block because it reads t.Mensagens, so
                // t must exist first.
                t.Ao<mdfCadPedido>(Depois<mdfCadPedido>(f =>
                {
                    Preencher(f, "7890002");
                    // Counts the balance warnings after the first item, which must be none.
                    avisosNoPrimeiro = t.Mensagens.Count(m => m == aviso);
                    f.txtCodBarra.Text = "7890001";
                    f.PesquisaBarra();
                    f.ToConfirm();
                }));
                Assert.Equal(1, Cadastro.Run(new mdfCadPedido(1)));
                // The warning appears once, and only after the second item.
                Assert.Equal(new[] { 0, 1 }, new[] { avisosNoPrimeiro, t.Mensagens.Count(m => m == aviso) });
            }
        }

        [Fact]
        public void PedidoSemItensRecusado()
        {
            var db = Dados();
            using (var t = Itens().Ao<mdfCadPedido>(Depois<mdfCadPedido>(f => { Preencher(f); f.ToConfirm(); f.ToCancel(); })))
            {
                // Confirming with no items shows the missing-item message and keeps the screen
                // open. Cancel then ends it with 0, and no order row is written.
                Assert.Equal(0, Cadastro.Run(new mdfCadPedido(1)));
                Assert.Contains(t.Mensagens, m => m.Contains("- Deve haver pelo menos 1 item no pedido"));
            }
            Assert.Equal("", Linhas(db, "SELECT CODPEDIDO FROM PEDIDO"));
        }

        [Fact]
        public void DescontoDoItemAcimaDoLimite()
        {
            var db = Dados();
            int logins = 0;
            using (var t = Itens("1 20", "1 15").Ao<LoginAdm>(l =>
            {
                // The first release is refused, the second given by the administrator.
                if (++logins == 1) { Telas.Controle<Button>(l, "btnCancelar").PerformClick(); return; }
                Telas.Controle<TextBox>(l, "txtUsuario").Text = "ADMIN";
                Telas.Controle<TextBox>(l, "txtSenha").Text = "admin";
                Confirmar(l);
            }).Ao<mdfCadPedido>(Depois<mdfCadPedido>(f => { Preencher(f, "7890001", "7890002"); f.ToConfirm(); })))
            {
                Assert.Equal(1, Cadastro.Run(new mdfCadPedido(1)));
                // Both discounts exceed the limit of 10, so the warning shows once per item.
                Assert.Equal(2, t.Mensagens.Count(m => m == "O desconto excedeu o limite máximo permitido!"));
                Assert.Contains("O desconto atualmente selecionado foi cancelado e o desconto anterior foi restaurado!", t.Mensagens);
            }
            // The refused 20 percent falls back to the previous discount of 0, so the screw stays
            // 1,25. The released 15 percent brings the cement's 32,90 down to 27,96 as stored.
            Assert.Equal("7890001 0,0000 1,25 | 7890002 15,0000 27,96", Linhas(db, "SELECT CODBARRA, PERDESC, TOTALITEM FROM PEDIDOITEM ORDER BY 1"));
        }
    }
}
