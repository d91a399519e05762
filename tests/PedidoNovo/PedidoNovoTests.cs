/*
 * Drives frmPedido, the new-order screen, as a user would. Dados builds a database with two
 * products, a salesperson, two customers (one blocked), a payment form and condition and a
 * template that neither moves stock nor posts, then connects Global. Tela makes the screen in
 * inclusion mode, Respostas registers answers for the salesperson, item and payment dialogs
 * through Telas, and Executar shows the screen modally and runs the steps inside its message loop.
 * Private methods and fields are reached by reflection through Chamar and Campo, and after the
 * screen closes each test reads back the rows written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Draberix.Controls;
using Draberix.Controls.AccessControl;
using Draberix.Database;
using Draberix.Models;
using Draberix.Solus;
using Draberix.Solus.Financeiro.DAL;
using Draberix.Solus.Financeiro.UI;
using SOLNOREN.PedidoDelivery;
using Xunit;

namespace SOLNOREN.Tests.PedidoNovo
{
    /// <summary>The new order screen (frmPedido) as a user drives it: its own methods, and its dialogs answered.</summary>
    public class PedidoNovoTests
    {
        /// <summary>
        /// Parameters make orders move stock and post to finance and cap the discount at 10%; the
        /// Config keys turning off quick mode and delivery are changed after Config.xml is loaded
        /// and before connecting, and Usr.Codigo sets the current user to 1.
        /// </summary>
        static DatabaseConnection Dados()
        {
            var db = Banco.Novo();
            db.Executar("INSERT INTO CDUNIDADES (UNIDADE, PERMFRACIONAR) VALUES ('UN', 'N')");
            db.Executar("INSERT INTO CDTIPOPRODUTO (CODTIPOPRODUTO, DESCRICAO, VENDE) VALUES (1, 'REVENDA', 'S')");
            db.Executar("INSERT INTO CDPRODUTOS (CODBARRA, CODPROD, DESCRICAO, UNIDADE, CODTIPOPRODUTO, PRECOVEND, ESTOATU, PONTOS) "
                      + "VALUES ('1001', 1, 'CANETA', 'UN', 1, 2.50, 100, 1), ('1002', 2, 'CADERNO', 'UN', 1, 12, 50, 3)");
            db.Executar("INSERT INTO CDCOLABORADORES (IDCDCOLABORADORES, NOME) VALUES (1, 'JOAO')");
            db.Executar("INSERT INTO CDVENDEDORES (CODVENDEDOR, IDCDCOLABORADORES) VALUES (1, 1)");
            db.Executar("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL, BLOQCLI) VALUES (1, 'MARIA DA SILVA', 'N'), (2, 'JOSE', 'S')");
            db.Executar("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (3, 'BOLETO')");
            db.Executar("INSERT INTO CDCONDPGTO (CODCOND, DESCRICAO, QTDPARC, VENC1, VENC2) VALUES (2, '30/60', 2, 30, 60)");
            db.Executar("INSERT INTO CDTEMPLATEPEDIDO (CODTEMPLATE, NOMETEMPLATE, BAIXAESTOQUE, LANCAFINANCEIRO) VALUES (1, 'BONIFICACAO', 'N', 'N')");
            db.Executar("UPDATE PARAM_VENDAS SET PEDIDOALTERAESTOQUE = 'S', LANCAPEDIDONOFINANCEIRO = 'S'");
            db.Executar("UPDATE PARAM_GERAL SET DESCONTOMAXIMOPERMITIDO = 10");
            Global.Carrega_Config_XML();
            Global.Config.EditKey("ModoRapidoPedido", false);
            Global.Config.EditKey("Entregar", false);
            Global.Conectar(Banco.Argumentos);
            Usr.Codigo = 1;
            return db;
        }

        /// <summary>
        /// Finds a non-public instance method by name and number of arguments and invokes it,
        /// returning its result; Single throws when none or several match, and public methods are
        /// not searched.
        /// </summary>
        static object Chamar(object o, string metodo, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic)
                            .Single(x => x.Name == metodo && x.GetParameters().Length == args.Length);
            return m.Invoke(o, args);
        }

        static T Campo<T>(object o, string nome)
        {
            // Reads a non-public instance field; a missing name makes GetField return null and the
            // call throw, and a field of another type fails the cast.
            return (T)o.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>The dialogs of adding items and paying: the salesperson 1, the item as offered, one form of payment.</summary>
        static Telas Respostas(frmPedido pedido)
        {
            return new Telas()
                .Ao<frmPedeVendedor>(f => { f.txtCodVendedor.Text = "1"; f.btnConfirmar.PerformClick(); })
                .Ao<frmItens>(f => f.btnConfirmar.PerformClick())
                .Ao<frmLancamentoFinanceiro>(f =>
                {
                    // Reads the order total when the payment dialog opens, once the items are in,
                    // and posts all of it as one form 3 (boleto) on condition 2 straight into the
                    // screen's posting object before confirming.
                    var bs = Campo<bsPEDIDO>(pedido, "_bsPedido");
                    Campo<bsLANC_FINANCEIRO>(pedido, "_lancamentoFinaceiro").addForma(3, 2, 0, bs.TotalPedido, bs.TotalPedido, 0, out string _);
                    f.btnConfirmar.PerformClick();
                });
        }

        static frmPedido Tela(enmTipoGravar tipo = enmTipoGravar.ClassePedido)
        {
            // Each screen starts in inclusion with an access server on Global.db; tipo chooses
            // whether confirming writes an order or a proposal.
            return new frmPedido(1) { StatusForm = enmStatusForm.statCad_Inc, ServerControl = new kcmAccess_Server(Global.db), TipoGravar = tipo };
        }

        /// <summary>Shows the screen, runs the user's steps on it once it is loaded and shown (out of the answering
        /// timer, so that the dialogs they open are answered), and confirms or cancels it.</summary>
        static DialogResult Executar(frmPedido f, Telas t, Action<frmPedido> passos, bool confirmar = true)
        {
            Exception erro = null;
            // Running the steps from Shown through BeginInvoke puts them inside ShowDialog's own
            // message loop, where the Telas timer can answer the dialogs they open; a failure is
            // kept and the screen cancelled, so ShowDialog still returns.
            f.Shown += (s, e) => f.BeginInvoke((Action)(() =>
            {
                try { passos(f); }
                catch (Exception ex) { erro = ex; confirmar = false; }
                (confirmar ? f.btnConfirmar : f.btnCancelar).PerformClick();
            }));
            DialogResult r = f.ShowDialog();
            // The kept exception is rethrown only after the modal loop has ended, with the step's
            // exception as the inner one.
            if (erro != null) throw new Exception("passos", erro);
            return r;
        }

        /// <summary>
        /// Types a code into txtCodBarra and runs the screen's add routine; a code such as 2*1001
        /// asks for quantity 2 of product 1001.
        /// </summary>
        static void Item(frmPedido f, string codigo)
        {
            Telas.Controle<kcmTextBox>(f, "txtCodBarra").Text = codigo;
            Chamar(f, "rotinaAddProd");
        }

        static decimal Valor(DatabaseConnection db, string sql) { return db.SQL(sql).ToDecimal(); }

        [Fact]
        public void PedidoComDoisItensGravadoComEstoqueEFinanceiro()
        {
            var db = Dados();
            var f = Tela();
            using (var t = Respostas(f))
                Assert.Equal(DialogResult.OK, Executar(f, t, p =>
                {
                    Chamar(p, "pesquisaCliente", 1, false);
                    Item(p, "2*1001");
                    Item(p, "1002");
                }));

            // The database is fresh and holds this single order, so its code is read without a
            // filter and checked against the screen's ID.
            int cod = db.SQL("SELECT CODPEDIDO FROM PEDIDO").ToInt();
            Assert.Equal(Convert.ToInt32(f.ID.CentralObject), cod);
            // Expected: 2 x 2.50 + 12 = 17 in total, two item lines, stock 100 - 2 = 98 and 50 - 1
            // = 49, two credit titles from the 30/60 condition summing 17, and 2 x 1 + 1 x 3 = 5
            // points for the customer.
            Assert.Equal(new object[] { 17m, 2, 98m, 49m, 2, 17m, 5 }, new object[] {
                Valor(db, "SELECT VLRTOTAL FROM PEDIDO WHERE CODCLI = 1 AND STATUS = 'AB'"),
                db.SQL("SELECT COUNT(*) FROM PEDIDOITEM WHERE CODPEDIDO = " + cod).ToInt(),
                Valor(db, "SELECT ESTOATU FROM CDPRODUTOS WHERE CODBARRA = '1001'"),
                Valor(db, "SELECT ESTOATU FROM CDPRODUTOS WHERE CODBARRA = '1002'"),
                db.SQL("SELECT COUNT(*) FROM LANC_FIN WHERE TIPOTRANS = 'C' AND CODCLI = 1 AND IDREF = " + cod).ToInt(),
                Valor(db, "SELECT SUM(VLRTITULO) FROM LANC_FIN WHERE IDREF = " + cod),
                db.SQL("SELECT PONTOS FROM CDCLIENTES WHERE CODCLI = 1").ToInt() });
        }

        [Fact]
        public void PropostaGravadaComValidade()
        {
            var db = Dados();
            var validade = DateTime.Today.AddDays(10);
            var f = Tela(enmTipoGravar.ClasseProposta);
            // Confirming a proposal opens frmDataValidade, answered with a date ten days ahead.
            using (var t = Respostas(f).Ao<frmDataValidade>(d =>
            {
                Telas.Controle<kcmTextBox>(d, "txtData").AsDateTime = validade;
                d.btnConfirmar.PerformClick();
            }))
                Assert.Equal(DialogResult.OK, Executar(f, t, p => { Chamar(p, "pesquisaCliente", 1, false); Item(p, "3*1001"); }));

            // 3 x 2.50 = 7.5; a proposal leaves stock at 100 and writes no order and no title.
            Assert.Equal(new object[] { validade, 7.5m, 3m, 100m, 0 }, new object[] {
                db.SQL("SELECT DTVALIDADE FROM PROPOSTA WHERE STATUS = 'AB' AND CODCLI = 1").ToDateTime(),
                Valor(db, "SELECT VLRTOTAL FROM PROPOSTA"),
                Valor(db, "SELECT QTDE FROM PROPOSTAITEM WHERE CODBARRA = '1001'"),
                Valor(db, "SELECT ESTOATU FROM CDPRODUTOS WHERE CODBARRA = '1001'"),
                db.SQL("SELECT COUNT(*) FROM PEDIDO").ToInt() + db.SQL("SELECT COUNT(*) FROM LANC_FIN").ToInt() });
        }

        [Fact]
        public void ModeloEPropostaImportadosNoPedido()
        {
            var db = Dados();
            // Order 50 with status MD is the model KIT looked up by code in frmVinculaModelo;
            // proposal 7 is open and within its validity for the import.
            db.Executar("INSERT INTO PEDIDO (CODPEDIDO, CODCLI, STATUS, DESCRICAO_MODELO) VALUES (50, 1, 'MD', 'KIT')");
            db.Executar("INSERT INTO PEDIDOITEM (CODPEDIDOITEM, CODPEDIDO, CODBARRA, QTDE, PRECOVEND, CODVENDEDOR) VALUES (50, 50, '1002', 2, 12, 1)");
            db.Executar("INSERT INTO PROPOSTA (CODPROPOSTA, CODCLI, STATUS, DTEMISSAO, DTVALIDADE, VLRTOTAL) VALUES (7, 1, 'AB', CURRENT_DATE, CURRENT_DATE + 5, 5)");
            db.Executar("INSERT INTO PROPOSTAITEM (CODPROPOSTAITEM, CODPROPOSTA, CODBARRA, QTDE, PRECOVEND, CODVENDEDOR, STATUS) VALUES (70, 7, '1001', 2, 2.5, 1, 'AB')");
            var f = Tela();
            using (var t = Respostas(f)
                .Ao<frmVinculaModelo>(m => { Chamar(m, "PesquisaModelo", 50); m.btnConfirmar.PerformClick(); })
                .Ao<frmImportarProposta>(i =>
                {
                    // Selects the first listed proposal and adds it before confirming.
                    Telas.Controle<kcmListview>(i, "lstProposta").Items[0].Selected = true;
                    Telas.Controle<Button>(i, "btnAdicionar").PerformClick();
                    i.btnConfirmar.PerformClick();
                }))
                Assert.Equal(DialogResult.OK, Executar(f, t, p =>
                {
                    Chamar(p, "pesquisaCliente", 1, false);
                    Chamar(p, "VinculaModelo");
                    Chamar(p, "importarProposta");
                }));

            // The new order's code comes from the screen, since order 50 also exists in PEDIDO.
            int cod = Convert.ToInt32(f.ID.CentralObject);
            // The order holds the model's 2 x 12 = 24 and the proposal's 2 x 2.50 = 5, so 29; the
            // proposal is marked BT and the order flagged as an import.
            Assert.Equal(new object[] { 29m, 2m, 2m, "BT", "S" }, new object[] {
                Valor(db, "SELECT VLRTOTAL FROM PEDIDO WHERE CODPEDIDO = " + cod),
                Valor(db, "SELECT QTDE FROM PEDIDOITEM WHERE CODBARRA = '1002' AND CODPEDIDO = " + cod),
                Valor(db, "SELECT QTDE FROM PEDIDOITEM WHERE CODBARRA = '1001' AND CODPEDIDO = " + cod),
                db.SQL("SELECT STATUS FROM PROPOSTA WHERE CODPROPOSTA = 7").ToString(),
                db.SQL("SELECT IMPORTACAO FROM PEDIDO WHERE CODPEDIDO = " + cod).ToString() });
        }

        [Fact]
        public void TipoDePedidoSemEstoqueNemFinanceiro()
        {
            var db = Dados();
            // A normal order is written first so PEDIDOFORMAPGTO already has one row, showing
            // below that the bonus order adds none of its own.
            var anterior = Tela();
            using (var t = Respostas(anterior))
                Executar(anterior, t, p => { Chamar(p, "pesquisaCliente", 1, false); Item(p, "1002"); });
            var f = Tela();
            using (var t = Respostas(f))
                Assert.Equal(DialogResult.OK, Executar(f, t, p =>
                {
                    Chamar(p, "pesquisaCliente", 1, false);
                    Item(p, "1001");
                    // Choosing the template by name, after the item is in, sets the order type;
                    // its BAIXAESTOQUE and LANCAFINANCEIRO are N.
                    Telas.Controle<ComboBox>(p, "cmbTipo").SelectedItem = "BONIFICACAO";
                }));

            int cod = Convert.ToInt32(f.ID.CentralObject);
            // Template 1 is stored, stock of 1001 stays at 100, the order has no titles and the
            // only payment row is the first order's.
            Assert.Equal(new object[] { 1, 100m, 0, 1, 0 }, new object[] {
                db.SQL("SELECT CODTEMPLATE FROM PEDIDO WHERE CODPEDIDO = " + cod).ToInt(),
                Valor(db, "SELECT ESTOATU FROM CDPRODUTOS WHERE CODBARRA = '1001'"),
                db.SQL("SELECT COUNT(*) FROM LANC_FIN WHERE IDREF = " + cod).ToInt(),
                db.SQL("SELECT COUNT(*) FROM PEDIDOFORMAPGTO").ToInt(),
                db.SQL("SELECT COUNT(*) FROM PEDIDOFORMAPGTO WHERE CODPEDIDO = " + cod).ToInt() });
        }

        [Fact]
        public void DescontoRateadoNosItensEAcimaDoMaximoRecusadoSemOAdministrador()
        {
            Dados();
            var f = Tela();
            decimal[] rateado = null;
            // LoginAdm is refused by cancelling it, as a user without the password would.
            using (var t = Respostas(f).Ao<LoginAdm>(l => l.DialogResult = DialogResult.Cancel))
            {
                // The screen is cancelled at the end, so nothing is written; only the values seen
                // while it was open are checked.
                Executar(f, t, p =>
                {
                    Chamar(p, "pesquisaCliente", 1, false);
                    Item(p, "2*1001");
                    Item(p, "1002");
                    var bs = Campo<bsPEDIDO>(p, "_bsPedido");
                    var perc = Telas.Controle<kcmTextBox>(p, "txtPercDesconto");
                    // 10% is the maximum: spread over the items by their values, with no password.
                    perc.AsDecimal = 10;
                    Chamar(p, "eventoLeavePercDesconto");
                    // Records each line's discount, the order total and how many messages were
                    // shown so far, all as decimals.
                    rateado = bs.PedidoItens.Select(i => i.Tab.VLRDESC).Concat(new[] { bs.TotalPedido, t.Mensagens.Count }).ToArray();
                    // 20% asks the administrator; refused, the order keeps the 10%.
                    perc.AsDecimal = 20;
                    // The handler returns false when the administrator refuses.
                    Assert.False((bool)Chamar(p, "eventoLeavePercDesconto"));
                    rateado = rateado.Concat(new[] { bs.TotalPedido, Telas.Controle<kcmTextBox>(p, "txtValorDesconto").AsDecimal }).ToArray();
                }, confirmar: false);
                Assert.Contains("O valor é maior do que o desconto máximo permitido.\nInforme uma senha de administrador para prosseguir!", t.Mensagens);
            }
            // Of the 17, 10% is 1.70, spread as 5/17 and 12/17 into 0.50 and 1.20, total 15.30
            // with no message; after the refused 20% the total is still 15.30 and the value box
            // still 1.70.
            Assert.Equal(new[] { 0.50m, 1.20m, 15.30m, 0m, 15.30m, 1.70m }, rateado);
        }

        [Fact]
        public void AcrescimoDoPedidoArredondadoAosCentavos()
        {
            var db = Dados();
            db.Executar("UPDATE PARAM_GERAL SET DIGITSPERCENTUAL = 4");
            // Reconnecting reloads the parameters so the new DIGITSPERCENTUAL of 4 takes effect.
            Global.Conectar(Banco.Argumentos);
            var bs = new bsPEDIDO(Global.db, Global.sqlAst) { TotalBrutoItem = 300, TotalVlrAcresItem = 10 };
            bs.calcularDescontoAcrescimoPedido();
            // 10 on 300 is 3.3333...%, kept to 4 digits, while the value stays at 10 rather than
            // 300 x 3.3333% = 9.9999, and the total is 310.
            Assert.Equal(new[] { 3.3333m, 10m, 310m }, new[] { bs.PercAcrescimoPedido, bs.ValorAcrescimoPedido, bs.TotalPedido });
        }

        [Fact]
        public void ItemAlteradoAlemDoLimiteDoClienteEORemovido()
        {
            var db = Dados();
            // Turns on the customer limit check and gives customer 1 a balance of 30; the
            // reconnect below rereads the parameters.
            db.Executar("UPDATE PARAM_VENDAS SET CHECALIMITECLIENTE = 'S'");
            db.Executar("UPDATE CDCLIENTES SET SALDO = 30 WHERE CODCLI = 1");
            Global.Conectar(Banco.Argumentos);
            var f = Tela();
            string[] itens = null;
            using (var t = new Telas()
                .Ao<frmItens>(i =>
                {
                    // Only the edit opened by AlterarItem changes the quantity, to 10: 10 x 2.50 +
                    // 12 = 37 goes past the 30, while adding keeps the offered quantity.
                    if (i.StatusForm == enmStatusForm.Edit) i.txtQuantidade.AsDecimal = 10;
                    i.btnConfirmar.PerformClick();
                })
                .Ao<frmPedeVendedor>(v => { v.txtCodVendedor.Text = "1"; v.btnConfirmar.PerformClick(); })
                .Ao<LoginAdm>(l => l.DialogResult = DialogResult.Cancel))
                Executar(f, t, p =>
                {
                    Chamar(p, "pesquisaCliente", 1, false);
                    Item(p, "1001");
                    Item(p, "1002");
                    Telas.Controle<kcmListview>(p, "lstItensPedido").Items[0].Selected = true;
                    Chamar(p, "AlterarItem");
                    itens = Campo<bsPEDIDO>(p, "_bsPedido").PedidoItens.Select(i => i.Tab.CODBARRA).ToArray();
                }, confirmar: false);
            // With the administrator refused, the altered line is removed, leaving only 1002.
            Assert.Equal(new[] { "1002" }, itens);
        }

        [Fact]
        public void ItemConfirmadoSemPrecoTomaOPrecoDoProduto()
        {
            Dados();
            var f = Tela();
            decimal[] item = null;
            using (var t = new Telas().Ao<frmItens>(i =>
            {
                // Confirmed (F3) with the price emptied: the box is given the unit price, and confirmed again.
                i.txtPrecoVenda.Text = "";
                i.btnConfirmar.PerformClick();
                i.btnConfirmar.PerformClick();
            }).Ao<frmPedeVendedor>(v => { v.txtCodVendedor.Text = "1"; v.btnConfirmar.PerformClick(); }))
                Executar(f, t, p =>
                {
                    Chamar(p, "pesquisaCliente", 1, false);
                    Item(p, "3*1001");
                    var tab = Campo<bsPEDIDO>(p, "_bsPedido").PedidoItens.Single().Tab;
                    item = new[] { tab.PRECOVEND, tab.TOTALITEM };
                }, confirmar: false);
            // 3 x 2.50: the product's price was taken and the line total follows it.
            Assert.Equal(new[] { 2.5m, 7.5m }, item);
        }

        [Fact]
        public void ItemGravadoAbertoParaAlterarSemQuantidadeOuComDescontoRateado()
        {
            Dados();
            // Leaving a price untouched changes nothing, so it asks no administrator.
            Global.par.Vendas.ExigirSenhaAdmAlterarPrecoVenda = true;
            var lidos = new List<decimal>();
            // BeginInvoke runs the answer later on the form's message loop rather than inside the
            // timer tick.
            using (new Telas().Ao<frmItens>(i => i.BeginInvoke((Action)(() =>
            {
                // Leaving the price untouched keeps the discount that the order spread over the line.
                Chamar(i, "txtPrecoVenda_Leave", i.txtPrecoVenda, EventArgs.Empty);
                lidos.AddRange(new[] { i.txtQuantidade.AsDecimal, i.txtValorDesconto.AsDecimal, i.txtPrecoVenda.AsDecimal });
                i.btnCancelar.PerformClick();
            }))).Ao<LoginAdm>(l => l.DialogResult = DialogResult.Cancel))
                foreach (decimal qtde in new[] { 0m, 3m })
                {
                    // Opened for editing as the delivery screen opens a saved line.
                    var i = new frmItens(1) { StatusForm = enmStatusForm.Edit, ObjProd = new Prod { CodBarra = "1002", Descricao = "CADERNO", VlrVenda = 10 } };
                    i.Item.Tab.CODBARRA = "1002";
                    i.Item.Tab.CODVENDEDOR = 1;
                    i.Item.Tab.QTDE = qtde;
                    i.Item.Tab.PRECOVENDORIG = 10;
                    // As saved: 1 off the 3 x 10, and the unit price 29 / 3 cut to the column's 4 digits.
                    i.Item.Tab.VLRDESC = qtde == 0 ? 0 : 1;
                    i.Item.Tab.TOTALITEM = qtde == 0 ? 0 : 29;
                    i.Item.Tab.PRECOVEND = qtde == 0 ? 0 : 9.6667m;
                    i.TipoDesconto = Draberix.Solus.Data.enmTipoDesconto.DescontoValor;
                    i.Confirmed();
                }
            // Quantity 0 opens as 1 with no discount at the price of 10; the line of 3 shows the
            // original price 10 with its 1 of discount, not the unit price 9.6667.
            Assert.Equal(new[] { 1m, 0m, 10m, 3m, 1m, 10m }, lidos);
        }

        [Fact]
        public void InformacaoTecnicaAbertaSemCodigoEDeProdutoInativoSemADoAnterior()
        {
            var db = Dados();
            db.Executar("UPDATE CDPRODUTOS SET DESCRICAO_TECNICA = 'TINTA AZUL', GARANTIA_QTDE = 3 WHERE CODBARRA = '1001'");
            db.Executar("INSERT INTO CDPRODUTOS (CODBARRA, CODPROD, DESCRICAO, UNIDADE, INATIVO) VALUES ('1003', 3, 'LAPIS', 'UN', 'S')");
            using (var t = new Telas())
            using (var f = new frmInfoTecnica(1))
            {
                // Shown without ShowDialog, so the test calls the Enter handler itself on the same
                // thread.
                f.Show();
                var codigo = Telas.Controle<kcmTextBox>(f, "txtCodBarra");
                // 1001, which has a technical description and warranty, is read first, then the
                // inactive 1003.
                foreach (string c in new[] { "1001", "1003" })
                {
                    codigo.Text = c;
                    Chamar(f, "txtCodBarra_KeyDown", codigo, new KeyEventArgs(Keys.Enter));
                }
                // The second code shows its own description and leaves none of the first product's
                // technical list or text behind, and no message is shown.
                Assert.Equal(new object[] { "LAPIS", 0, "" }, new object[] { Telas.Controle<LinkLabel>(f, "lblDescricao").Text,
                    Telas.Controle<kcmListview>(f, "lstTecnica").Items.Count, Telas.Controle<kcmTextBox>(f, "txtDescricaoTecnica").Text });
                Assert.Empty(t.Mensagens);
            }
        }

        [Fact]
        public void ClienteBloqueadoNaoEntraNoPedido()
        {
            Dados();
            var f = Tela();
            string cliente = null;
            using (var t = new Telas())
            {
                Executar(f, t, p =>
                {
                    // Customer 2 is the one seeded with BLOQCLI = 'S'.
                    Chamar(p, "pesquisaCliente", 2, false);
                    cliente = Telas.Controle<kcmTextBox>(p, "txtCodCliente").Text;
                }, confirmar: false);
                // The blocked customer yields exactly this one message and the code box is left
                // empty.
                Assert.Equal(new[] { "Consulte a gerência: Código 02." }, t.Mensagens);
            }
            Assert.Equal("", cliente);
        }
    }
}
