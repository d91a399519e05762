/*
 * Exercises SOLNOREN.VDA's order-item building, delivery save and finance posting, and the
 * item-notes dialog. Dados seeds one product with its genre, group and subgroup, a salesperson, a
 * cheque payment form with its account plan and cost centre, and a two-instalment condition, and
 * it turns on stock movement for orders. The item tests build items from that seed with
 * fnc.IncluirItemVda and pass them to clsGravacaoDelivery.Gravar, which saves the order and
 * returns its code. That code then goes to LancamentoFinanceiro, which posts the titles. Telas
 * answers any cheque or notes dialog these calls open and collects the messages they show. The
 * notes tests use only a bare database and the dialog.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Draberix.Controls;
using Draberix.Database;
using Draberix.Solus;
using Draberix.Solus.Param;
using Draberix.Solus.Structs;
using SOLNOREN.VDA;
using Xunit;

namespace SOLNOREN.Tests.Vda
{
    /// <summary>SOLNOREN.VDA order items and their lookups, the delivery save and its finance posting with cheques, item notes.</summary>
    public class DeliveryTests
    {
        static DatabaseConnection Dados()
        {
            var db = Banco.Novo();
            db.Executar("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL, SALDO) VALUES (1, 'MARIA DA SILVA', 500)");
            db.Executar("INSERT INTO CDGENEROS (CODGENERO, DESCRICAO) VALUES (3, 'ALIMENTOS')");
            db.Executar("INSERT INTO CDGRUPOS (CODGENERO, CODGRUPO, GRUPO) VALUES (3, 4, 'PIZZAS')");
            db.Executar("INSERT INTO CDSUBGRUPOS (CODGENERO, CODGRUPO, CODSUBGRUPO, DESCRICAO) VALUES (3, 4, 5, 'SALGADAS')");
            db.Executar("INSERT INTO CDCOLABORADORES (IDCDCOLABORADORES, NOME) VALUES (1, 'CARLOS')");
            db.Executar("INSERT INTO CDVENDEDORES (CODVENDEDOR, IDCDCOLABORADORES, COMISSAO) VALUES (5, 1, 2)");
            // Unit UN does not allow fractions, which IncluirItemVda checks against the quantity.
            db.Executar("INSERT INTO CDUNIDADES (UNIDADE, PERMFRACIONAR) VALUES ('UN', 'N')");
            // The product sells at 30, with stock 10 and commission 3; DESCRNF differs from
            // DESCRICAO, so the item's description source can be seen.
            db.Executar("INSERT INTO CDPRODUTOS (CODBARRA, CODPROD, DESCRICAO, DESCRNF, UNIDADE, PRECOVEND, PRECOCUST, ESTOATU, CODGENERO, CODGRUPO, CODSUBGRUPO, COMISSAO) "
                      + "VALUES ('789', 11, 'PIZZA GRANDE', 'PIZZA G', 'UN', 30, 12, 10, 3, 4, 5, 3)");
            db.Executar("INSERT INTO CDBANCOS (CODBANCO, DESCRICAO) VALUES (1, 'BANCO DO BRASIL')");
            // Form 2 names account plan 8 and cost centre 9 for order sales, which the
            // apportionment rows checked later carry.
            db.Executar("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO, CODOPERACAO, IDPLANOCONTASPEDVDA, IDCENTROCUSTOPEDVDA) VALUES (2, 'CHEQUE', 7, 8, 9)");
            // Condition 2 splits into 2 instalments due at 30 and 60 days.
            db.Executar("INSERT INTO CDCONDPGTO (CODCOND, DESCRICAO, QTDPARC, VENC1, VENC2) VALUES (2, '30/60', 2, 30, 60)");
            // With PEDIDOALTERAESTOQUE set to S, saving an item takes its quantity out of ESTOATU.
            db.Executar("UPDATE PARAM_VENDAS SET PEDIDOALTERAESTOQUE = 'S'");
            // fnc keeps the stock mover of the first connection that moved stock: each test has a database of its own.
            typeof(fnc).GetField("ae", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, null);
            return db;
        }

        [Fact]
        public void ItemComSuasDescricoes()
        {
            var db = Dados();
            var dbu = new dbUtils(db);
            var par = new Parametros(db);
            // Each test opens the sales parameters before building items with them.
            par.Vendas.Open();
            // The arguments are barcode 789, the note, quantity 2, an empty price table and the
            // opened parameters.
            var item = fnc.IncluirItemVda(db, dbu, "789", "SEM CEBOLA", true, 2, true, out bool preenchido, new stcTabPreco(), par, 0);
            Assert.True(preenchido);
            item.CodVendedor = 5;
            // The item takes DESCRNF as its description, a TotalItem of 2 × 30 = 60, the product's
            // commission of 3, and names resolved from genre, group, subgroup and the salesperson
            // set just above.
            Assert.Equal(new object[] { 11, "PIZZA G", 60m, 3m, "ALIMENTOS", "PIZZAS", "SALGADAS", "CARLOS" },
                         new object[] { item.CodProd, item.Descricao, item.TotalItem, item.Comissao, item.DescGenero, item.DescGrupo, item.DescSubGrupo, item.DescVendedor });
            item.Desconto.PercDescUnitario = 10;
            // A 10 % unit discount takes 3 off each unit: 2 × 27 = 54.
            Assert.Equal(54m, item.Desconto.TotalItemDesconto);

            using (var t = new Telas())
            {
                // Quantity 1,5 of a unit without fractions yields no item, and the refusal message
                // is the only one Telas collects.
                Assert.Null(fnc.IncluirItemVda(db, dbu, "789", "", true, 1.5m, true, out preenchido, new stcTabPreco(), par, 0));
                Assert.Equal(new[] { "A unidade do produto não permite fracionamento!" }, t.Mensagens);
            }
        }

        [Fact]
        public void DeliveryGravadoELancadoComCheques()
        {
            var db = Dados();
            var dbu = new dbUtils(db);
            var par = new Parametros(db);
            par.Vendas.Open();
            var item = fnc.IncluirItemVda(db, dbu, "789", "", true, 2, true, out bool _, new stcTabPreco(), par, 0);
            item.CodVendedor = 5;
            var itens = new List<cls_PedidoPropostaItem> { item };
            // 60,01 is one cent over the item total, so the instalment split has a remainder to
            // place.
            var pedido = new cls_PedidoProposta { CodCli = 1, CodForma = 2, CodCond = 2, VlrTotal = 60.01m, Status = "AB", DtEmissao = new System.DateTime(2024, 3, 1) };

            // Gravar hands back the new order code, which every later query and the posting use.
            Assert.True(clsGravacaoDelivery.Gravar(db, dbu, pedido, itens, out int codPedido));
            // The saved item holds commission 2, the rate of salesperson 5 in CDVENDEDORES, and
            // stock drops from 10 to 10 − 2 = 8.
            Assert.Equal(new object[] { 1, 2m, 8m }, new object[] {
                db.SQL("SELECT COUNT(*) FROM PEDIDOITEM WHERE CODPEDIDO = " + codPedido + " AND CODBARRA = '789' AND COMISSAO = 2").ToInt(),
                db.SQL("SELECT QTDE FROM PEDIDOITEM WHERE CODPEDIDO = " + codPedido).ToDecimal(),
                db.SQL("SELECT ESTOATU FROM CDPRODUTOS WHERE CODBARRA = '789'").ToDecimal() });

            // The cheques: the first is typed, the second takes its bank and the next number.
            using (var t = new Telas()
                .Ao<frmEdicaoCheque>(f =>
                {
                    // Focus moves off the bank box to the agency box before the other fields are
                    // typed.
                    var banco = Telas.Controle<kcmTextBox>(f, "txtBanco");
                    banco.Text = "1";
                    Telas.Controle<kcmTextBox>(f, "txtAgencia").Select();
                    Telas.Controle<kcmTextBox>(f, "txtAgencia").Text = "1234";
                    Telas.Controle<kcmTextBox>(f, "txtConta").Text = "55501";
                    Telas.Controle<kcmTextBox>(f, "txtCheque").Text = "000100";
                    Telas.Controle<Button>(f, "btnConfirmar").PerformClick();
                })
                .Ao<frmDadosCheques>(f =>
                {
                    // Cheque numbers may still be empty when this handler runs, so a 50 ms timer
                    // polls until no cheque has an empty number and only then confirms.
                    var espera = new Timer { Interval = 50 };
                    espera.Tick += (s, e) =>
                    {
                        if (f.Cheques.Any(c => c.NrCheque == "")) return;
                        // Stopping the timer first keeps it from clicking confirm a second time.
                        espera.Stop();
                        Telas.Controle<Button>(f, "btnConfirmar").PerformClick();
                    };
                    espera.Start();
                }))
                clsGravacaoDelivery.LancamentoFinanceiro(db, dbu, par, pedido, itens, codPedido);

            // The order's titles are read in instalment order, by NRSEQPARC.
            var titulos = db.AsDataset("SELECT NRTITULO, VLRTITULO, DTVENC, STATUS, CODVENDEDOR FROM LANC_FIN WHERE IDREF = " + codPedido + " ORDER BY NRSEQPARC").Tables[0];
            // A title number is P, the order code padded to ten digits, a slash and the instalment
            // number.
            Assert.Equal(new[] { "P" + codPedido.ToString().PadLeft(10, '0') + "/1", "P" + codPedido.ToString().PadLeft(10, '0') + "/2" },
                         titulos.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["NRTITULO"]).ToArray());
            // 60,01 splits into 30,00 and 30,01: the extra cent goes to the last instalment.
            Assert.Equal(new[] { 30.00m, 30.01m }, titulos.Rows.Cast<System.Data.DataRow>().Select(r => (decimal)r["VLRTITULO"]).ToArray());
            Assert.Equal(new System.DateTime(2024, 4, 1), titulos.Rows[0]["DTVENC"]);
            // The second cheque keeps bank 1 and takes the number after 000100.
            Assert.Equal(new[] { "1:000100", "1:000101" }, db.AsDataset("SELECT CODBANCO || ':' || NRCHEQUE AS C FROM LANC_CHEQUES ORDER BY NRCHEQUE")
                         .Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => (string)r["C"]).ToArray());
            // Each of the 2 titles gets one apportionment row with form 2's cost centre 9 and plan
            // 8, and PEDIDOFORMAPGTO holds 2 rows for the order.
            Assert.Equal(new object[] { 2, 2 }, new object[] {
                db.SQL("SELECT COUNT(*) FROM LANC_FIN_RATEIOS WHERE IDCUSTO = 9 AND IDPLANOCONTAS = 8").ToInt(),
                db.SQL("SELECT COUNT(*) FROM PEDIDOFORMAPGTO WHERE CODPEDIDO = " + codPedido).ToInt() });
        }

        [Fact]
        public void ItemNaoGravadoFalhaAGravacaoENaoBaixaEstoque()
        {
            var db = Dados();
            var dbu = new dbUtils(db);
            var par = new Parametros(db);
            par.Vendas.Open();
            // The first item's notes run past what PEDIDOITEM.OBS holds, so it is not saved.
            var longo = fnc.IncluirItemVda(db, dbu, "789", string.Join(" / ", Enumerable.Repeat("SEM CEBOLA", 20)), true, 2, true, out bool _, new stcTabPreco(), par, 0);
            var curto = fnc.IncluirItemVda(db, dbu, "789", "", true, 1, true, out bool _, new stcTabPreco(), par, 0);
            longo.CodVendedor = curto.CodVendedor = 5;
            var pedido = new cls_PedidoProposta { CodCli = 1, CodForma = 2, CodCond = 2, VlrTotal = 90, Status = "AB", DtEmissao = new System.DateTime(2024, 3, 1) };

            // The long item comes first, yet the short one still saves; Gravar reports false
            // because one item failed, and codPedido is still set.
            Assert.False(clsGravacaoDelivery.Gravar(db, dbu, pedido, new List<cls_PedidoPropostaItem> { longo, curto }, out int codPedido));
            Assert.Equal(1, db.SQL("SELECT COUNT(*) FROM PEDIDOITEM WHERE CODPEDIDO = " + codPedido).ToInt());
            // Only the saved item moves stock: 10 − 1 = 9, while the long item's 2 units stay in
            // stock.
            Assert.Equal(9m, db.SQL("SELECT ESTOATU FROM CDPRODUTOS WHERE CODBARRA = '789'").ToDecimal());
        }

        [Fact]
        public void NovoLancamentoComTituloPagoNaoDuplicaAsParcelas()
        {
            var db = Dados();
            var dbu = new dbUtils(db);
            var par = new Parametros(db);
            par.Vendas.Open();
            // Form 3 has no account plan or cost centre, unlike form 2.
            db.Executar("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO, CODOPERACAO) VALUES (3, 'BOLETO', 7)");
            var item = fnc.IncluirItemVda(db, dbu, "789", "", true, 2, true, out bool _, new stcTabPreco(), par, 0);
            item.CodVendedor = 5;
            var itens = new List<cls_PedidoPropostaItem> { item };
            var pedido = new cls_PedidoProposta { CodCli = 1, CodForma = 3, CodCond = 2, VlrTotal = 60, Status = "AB", DtEmissao = new System.DateTime(2024, 3, 1) };
            Assert.True(clsGravacaoDelivery.Gravar(db, dbu, pedido, itens, out int codPedido));
            clsGravacaoDelivery.LancamentoFinanceiro(db, dbu, par, pedido, itens, codPedido);
            // Condition 2's two instalments give two titles.
            Assert.Equal(2, db.SQL("SELECT COUNT(*) FROM LANC_FIN WHERE IDREF = " + codPedido).ToInt());

            // The first instalment is paid; posting the order again keeps its two titles.
            db.Executar("UPDATE LANC_FIN SET STATUS = 'BT' WHERE NRSEQPARC = 1 AND IDREF = " + codPedido);
            // Reposting after the first instalment is marked BT must not add titles: the sum of
            // the order's LANC_FIN rows stays at its 60, and PEDIDOFORMAPGTO keeps its two rows.
            clsGravacaoDelivery.LancamentoFinanceiro(db, dbu, par, pedido, itens, codPedido);
            Assert.Equal(60m, db.SQL("SELECT SUM(VLRTITULO) FROM LANC_FIN WHERE IDREF = " + codPedido).ToDecimal());
            Assert.Equal(2, db.SQL("SELECT COUNT(*) FROM PEDIDOFORMAPGTO WHERE CODPEDIDO = " + codPedido).ToInt());
        }

        [Fact]
        public void ObservacoesDoItemSemLinhaSelecionada()
        {
            var db = Banco.Novo();
            // The notes list orders entries by description, so index 1 is SEM CEBOLA, as the
            // expected result shows.
            db.Executar("INSERT INTO CDOBSERVACAOPROD (CODOBSPROD, DESCRICAO) VALUES (1, 'SEM CEBOLA'), (2, 'BEM PASSADA')");
            using (var t = new Telas().Ao<frmPedObservacaoItem>(f =>
            {
                f.lstObservacoes.Items[1].Checked = true;
                // Clearing the selection leaves a checked row with no row selected, and the
                // checked row must still count.
                f.lstObservacoes.SelectedItems.Clear();
                // The typed text is appended after the checked notes, joined by " / ".
                f.txtObs.Text = "BORDA FINA";
                Telas.Controle<Button>(f, "btnConfirmar").PerformClick();
            }))
                Assert.Equal("SEM CEBOLA / BORDA FINA", fnc.getObservacaoItem(db));
        }

        [Fact]
        public void ObservacoesDoItemEscolhidas()
        {
            var db = Banco.Novo();
            db.Executar("INSERT INTO CDOBSERVACAOPROD (CODOBSPROD, DESCRICAO) VALUES (1, 'SEM CEBOLA'), (2, 'BEM PASSADA'), (3, 'MUITO QUEIJO')");
            using (var t = new Telas().Ao<frmPedObservacaoItem>(f =>
            {
                // In description order, indexes 0 and 2 are BEM PASSADA and SEM CEBOLA; MUITO
                // QUEIJO is unchecked and left out.
                f.lstObservacoes.Items[0].Checked = f.lstObservacoes.Items[2].Checked = true;
                // Spaces around the typed text are trimmed in the result.
                f.txtObs.Text = " BORDA FINA ";
                Telas.Controle<Button>(f, "btnConfirmar").PerformClick();
            }))
                Assert.Equal("BEM PASSADA / SEM CEBOLA / BORDA FINA", fnc.getObservacaoItem(db));
        }
    }
}
