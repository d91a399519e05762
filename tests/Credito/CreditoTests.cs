/*
 * Tests returns turned into customer credit. Each test builds its database with Dados and opens a
 * credit against order 100 or coupon 555, either through clsCredito or through its screens. It
 * then checks what is written: the CREDITO_CLI row and its barcode, the returned quantity on the
 * sale rows, the stock, and the salesperson's commission. Telas answers each form that opens with
 * the handler registered through Ao, and keeps every message shown in Mensagens. A Telas with no
 * answers is opened around Processar so that its messages can be read afterwards.
 */
using System;
using System.Windows.Forms;
using Draberix.Controls;
using Draberix.Database;
using Draberix.Solus.Param;
using SOLNOREN.Credito;
using SOLNOREN.Impressao;
using SOLNOREN.InfoBarCode;
using Xunit;

namespace SOLNOREN.Tests.Credito
{
    /// <summary>SOLNOREN.Credito: products that a customer returns from a sale become a credit with a barcode, which gives its value.</summary>
    public class CreditoTests
    {
        const string Acucar = "7891000200200";

        /// <summary>Customer 42 (43 inactive); sugar at 5 with 20 in stock; order 100 of 5 sugar (25), whose salesperson
        /// has an open commission of 2,50 (10%); coupon 555 of PDV 1, today, with two rows of sugar (3 and 4).</summary>
        static DatabaseConnection Dados()
        {
            var db = Banco.Novo();
            db.Executar("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL, INATIVO) VALUES (42, 'MARIA', 'N'), (43, 'JOAO', 'S')");
            db.Executar("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, DESCRNF, PRECOVEND, ESTOATU) VALUES ('" + Acucar + "', 'ACUCAR', 'ACUCAR NF', 5, 20)");
            db.Executar("INSERT INTO CDVENDEDORES (CODVENDEDOR, IDCDCOLABORADORES, COMISSAO) VALUES (3, 5, 10)");
            db.Executar("INSERT INTO CDFORNECEDOR (CODFORN, IDCDCOLABORADORES) VALUES (8, 5)");
            db.Executar("INSERT INTO PEDIDO (CODPEDIDO, CODCLI, VLRTOTAL) VALUES (100, 42, 25)");
            db.Executar("INSERT INTO PEDIDOITEM (CODPEDIDOITEM, CODPEDIDO, CODBARRA, QTDE, PRECOVEND) VALUES (1, 100, '" + Acucar + "', 5, 5)");
            // The commission row is tied to order 100 through IDREF, with IDLANCTELAS 'P', and to
            // salesperson 3. Its CODFORN 8 is the supplier that shares collaborator 5 with that
            // salesperson. Returns against the order scale VLRTITULO down by the share of the
            // order's 25 that comes back.
            db.Executar("INSERT INTO LANC_FIN (IDLANCFIN, IDLANCTELAS, IDREF, CODFORN, CODVENDEDOR, STATUS, VLRTITULO) VALUES (1, 'P', 100, 8, 3, 'AB', 2.5)");
            db.Executar("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, COO, DTEMISSAO) VALUES (1, 1, 555, CURRENT_DATE)");
            // Two rows of the same product on one coupon, 3 and 4 units, so a return of 5 must be
            // spread over both rows (see the coupon test below).
            db.Executar("INSERT INTO VDAPDVITEM (IDVDAPDVITEM, IDVDAPDV, CODBARRA, QTDE, PRECOVENDA) VALUES (1, 1, '" + Acucar + "', 3, 5), (2, 1, '" + Acucar + "', 4, 5)");
            return db;
        }

        /// <summary>
        /// Every test here sets the origin before its data: first the kind of sale, then the order
        /// number.
        /// </summary>
        static clsCredito DoPedido(DatabaseConnection db)
        {
            var c = new clsCredito(db, new dbUtils(db));
            c.AddDadosOrigem(enmOrigemVenda.Pedido);
            c.AddDadosAdicionaisPedido(100);
            return c;
        }

        /// <summary>
        /// Count is the quantity being returned; the product itself is looked up in db by its
        /// barcode.
        /// </summary>
        static BarCodeInfo Produto(DatabaseConnection db, decimal qtde) { return new BarCodeInfo(db, Acucar) { Count = qtde }; }

        [Fact]
        public void Devolucao_pela_tela_gera_o_credito_com_seu_codigo_de_barras()
        {
            var db = Dados();
            string barraImpressa = null;
            using (new Telas()
                .Ao<frmCreditoDevolucao>(f =>
                {
                    // Index 1 is the origin that txtCodigo then fills with order 100.
                    Telas.Controle<ComboBox>(f, "cbOrigem").SelectedIndex = 1;
                    Telas.Controle<kcmTextBox>(f, "txtCodigo").Text = "100";
                    Telas.Controle<kcmTextBox>(f, "txtCodBarra").Text = Acucar;
                    Telas.Controle<kcmTextBox>(f, "txtQtde").Text = "2";
                    // Adding the product locks the origin combo (see the next test); the customer
                    // is typed only after it.
                    Telas.Controle<Button>(f, "btnAdicionarProduto").PerformClick();
                    Telas.Controle<kcmTextBox>(f, "txtCodCli").Text = "42";
                    // Confirming opens the voucher's dialog: clicked once this answer is over, so that it gets answered too.
                    f.BeginInvoke((Action)f.btnConfirmar.PerformClick);
                })
                .Ao<frmBaseImpressao>(f => { barraImpressa = f.txtParametros.Text; f.btnCancelar.PerformClick(); }))
                frmCreditoDevolucao.Run(db, new dbUtils(db), new Parametros(db));

            var ds = db.AsDataset("SELECT CODCLI, BARRACREDITO, VLRCREDITO, STATUS, DTVALIDADE FROM CREDITO_CLI");
            Assert.Equal(1, ds.Tables[0].Rows.Count);
            var r = ds.Tables[0].Rows[0];
            // The customer code is padded to six digits, 000042, and twelve more digits follow it.
            Assert.Matches("^000042[0-9]{12}$", (string)r["BARRACREDITO"]);
            Assert.Equal(barraImpressa, r["BARRACREDITO"]);
            // 2 sugar returned at the sale price of 5 give a credit of 10, open (AB) and valid for
            // 30 days from today.
            Assert.Equal(new object[] { 42, 10m, "AB", DateTime.Today.AddDays(30) }, new[] { r["CODCLI"], r["VLRCREDITO"], r["STATUS"], r["DTVALIDADE"] });
            // The order row records the 2 returned, and the stock goes from 20 to 22. The
            // commission then falls from 2,50 to 2,50 × 15 ÷ 25 = 1,50.
            Assert.Equal(2, db.SQL("SELECT QTD_DEVOLVIDA FROM PEDIDOITEM").ToDecimal());
            Assert.Equal(22, db.SQL("SELECT ESTOATU FROM CDPRODUTOS").ToDecimal());
            // 10 of the 25 sold came back: the commission loses 40%.
            Assert.Equal(1.5m, db.SQL("SELECT VLRTITULO FROM LANC_FIN").ToDecimal());
        }

        [Fact]
        public void Removido_o_ultimo_produto_a_origem_volta_a_se_escolher()
        {
            var db = Dados();
            // Both flags are read inside the answer while the form is open: the origin is disabled
            // once the list has a product, and enabled again when it is empty.
            bool travada = false, liberada = false;
            using (new Telas().Ao<frmCreditoDevolucao>(f =>
            {
                var origem = Telas.Controle<ComboBox>(f, "cbOrigem");
                origem.SelectedIndex = 1;
                Telas.Controle<kcmTextBox>(f, "txtCodigo").Text = "100";
                Telas.Controle<kcmTextBox>(f, "txtCodBarra").Text = Acucar;
                Telas.Controle<kcmTextBox>(f, "txtQtde").Text = "2";
                Telas.Controle<Button>(f, "btnAdicionarProduto").PerformClick();
                travada = !origem.Enabled;
                Telas.Controle<ListView>(f, "lstProdutos").Items[0].Selected = true;
                Telas.Controle<Button>(f, "btnExcluir").PerformClick();
                liberada = origem.Enabled;
                // Cancel closes the screen, so Run returns and the asserts can run.
                f.btnCancelar.PerformClick();
            }))
                frmCreditoDevolucao.Run(db, new dbUtils(db), new Parametros(db));
            Assert.True(travada);
            Assert.True(liberada);
        }

        [Fact]
        public void Devolucao_parcial_reduz_cada_lancamento_da_comissao()
        {
            var db = Dados();
            // The commission of 2,50 in two instalments of 1,25.
            db.Executar("UPDATE LANC_FIN SET VLRTITULO = 1.25");
            db.Executar("INSERT INTO LANC_FIN (IDLANCFIN, IDLANCTELAS, IDREF, CODFORN, CODVENDEDOR, STATUS, VLRTITULO) VALUES (2, 'P', 100, 8, 3, 'AB', 1.25)");
            // Returning 2 of the 5 sugar at 5 is 10 of the order's 25, so each instalment is cut
            // by the same share.
            var c = DoPedido(db);
            c.AddProduto(Produto(db, 2));
            using (new Telas())
                Assert.True(c.Processar(42, out string barra));
            // 10 of the 25 sold came back: each instalment loses 40%.
            Assert.Equal("0.75|0.75", db.SQL("SELECT string_agg(CAST(VLRTITULO AS text), '|' ORDER BY IDLANCFIN) FROM LANC_FIN").ToString());
        }

        [Fact]
        public void Devolucao_acima_do_comprado_fica_no_comprado_e_a_seguinte_e_recusada()
        {
            var db = Dados();
            var c = DoPedido(db);
            decimal[] aviso = null;
            // OnMaxCount receives the quantity bought and the quantity already returned when a
            // request asks for more than is left. Asking 7 of 5 bought, with none returned yet,
            // gives (5, 0), and the item is added with 5.
            c.OnMaxCount += (comprada, devolvida) => aviso = new[] { comprada, devolvida };
            c.AddProduto(Produto(db, 7));
            Assert.Equal(new[] { 5m, 0m }, aviso);
            Assert.Equal(5, c.Itens[0].Qtde);

            using (var t = new Telas())
            {
                // All 5 of 5 returned is 25 of 25, so nothing of the commission is left.
                Assert.True(c.Processar(42, out string barra));
                // The whole sale came back: its commission goes.
                Assert.Equal(0, db.SQL("SELECT COUNT(*) FROM LANC_FIN").ToInt());

                // A second credit on the same order: with 5 of 5 already returned, the item is
                // refused rather than being added with zero.
                var outra = DoPedido(db);
                outra.AddProduto(Produto(db, 1));
                Assert.Empty(outra.Itens);
                // Mensagens keeps the messages in the order shown; the refusal is the last one and
                // starts with a line break.
                Assert.Equal("\nProduto já devolvido!", t.Mensagens[t.Mensagens.Count - 1]);
            }
        }

        [Fact]
        public void Codigo_de_barras_do_credito_da_seu_valor_enquanto_vale()
        {
            var db = Dados();
            // 111 is open and valid today. 222 is open but expired yesterday. 333 is valid today
            // but no longer open (BT).
            db.Executar("INSERT INTO CREDITO_CLI (IDCREDITOCLI, CODCLI, BARRACREDITO, VLRCREDITO, DTVALIDADE, STATUS) VALUES "
                      + "(1, 42, '111', 25, CURRENT_DATE, 'AB'), (2, 42, '222', 25, CURRENT_DATE - 1, 'AB'), (3, 42, '333', 25, CURRENT_DATE, 'BT')");
            var dbu = new dbUtils(db);
            Func<string, Tuple<decimal, string, int>> consultar = codigo =>
            {
                using (var t = new Telas().Ao<frmConsultarCredito>(f =>
                {
                    Telas.Controle<kcmTextBox>(f, "txtBarraCredito").Text = codigo;
                    f.btnConfirmar.PerformClick();
                    // A rejected code leaves the dialog open; cancelling closes it so Run can
                    // return.
                    if (f.Visible) f.btnCancelar.PerformClick();
                }))
                {
                    // Run returns the credit's value and passes back its barcode. The message
                    // count tells whether a warning was shown.
                    decimal valor = frmConsultarCredito.Run(db, dbu, out string barra);
                    return Tuple.Create(valor, barra, t.Mensagens.Count);
                }
            };

            // The valid code returns its full 25 and its barcode, with no message.
            Assert.Equal(Tuple.Create(25m, "111", 0), consultar("111"));
            // Expired or already used: none.
            Assert.Equal(Tuple.Create(0m, "", 1), consultar("222"));
            Assert.Equal(Tuple.Create(0m, "", 1), consultar("333"));
        }

        [Fact]
        public void Cupom_se_acha_por_pdv_numero_e_data_e_a_devolucao_enche_suas_linhas_em_ordem()
        {
            var db = Dados();
            var c = new clsCredito(db, new dbUtils(db));
            c.AddDadosOrigem(enmOrigemVenda.PDV);
            using (var t = new Telas())
            {
                // With yesterday's date, PDV 1 and number 555 find no coupon, so the product can't
                // be matched to any sale row.
                c.AddDadosAdicionaisPDV(1, 555, DateTime.Today.AddDays(-1));
                c.AddProduto(Produto(db, 5));
                Assert.Empty(c.Itens);
                Assert.Equal(new[] { "\nProduto não encontrado!" }, t.Mensagens);

                // The same PDV and number with today's date find the coupon seeded in Dados.
                c.AddDadosAdicionaisPDV(1, 555, DateTime.Today);
                c.AddProduto(Produto(db, 5));
                Assert.True(c.Processar(42, out string barra));
            }
            // The 5 returned fill the first row up to its 3 and put the other 2 on the second row.
            // Replace makes the check independent of the decimal separator in the text cast.
            Assert.Equal("3,000|2,000", db.SQL("SELECT string_agg(CAST(QTD_DEVOLVIDA AS text), '|' ORDER BY IDVDAPDVITEM) FROM VDAPDVITEM").ToString().Replace('.', ','));
        }

        [Fact]
        public void Cliente_inativo_nao_recebe_credito()
        {
            // Customer 43 exists but is inactive; Processar refuses it just as it would a missing
            // one.
            var db = Dados();
            var c = DoPedido(db);
            c.AddProduto(Produto(db, 1));
            using (var t = new Telas())
            {
                Assert.False(c.Processar(43, out string barra));
                Assert.Equal(new[] { "Cliente inexistente. Favor verificar!" }, t.Mensagens);
            }
            // Neither the credit nor the order's returned quantity is written when the customer is
            // refused.
            Assert.Equal(0, db.SQL("SELECT COUNT(*) FROM CREDITO_CLI").ToInt());
            Assert.Equal(0, db.SQL("SELECT QTD_DEVOLVIDA FROM PEDIDOITEM").ToDecimal());
        }

        [Fact]
        public void Com_o_parametro_o_credito_vale_o_preco_de_hoje()
        {
            var db = Dados();
            // With CRED_OBEDECE_PRECO_VIGENTE on, the credit uses the product's current price: 2 ×
            // 6 = 12, instead of 2 × the sold 5 = 10.
            db.Executar("UPDATE PARAM_VENDAS SET CRED_OBEDECE_PRECO_VIGENTE = 'S'");
            db.Executar("UPDATE CDPRODUTOS SET PRECOVEND = 6");
            var c = DoPedido(db);
            c.AddProduto(Produto(db, 2));
            Assert.Equal(12, c.Itens[0].VlrCredito);
        }

        [Fact]
        public void Credito_do_cliente_abre_todos_os_seus_itens_e_sem_eles_nao_se_grava()
        {
            var db = Dados();
            // bsCreditoCli works on Global.db, so the global connection is first made to this
            // test's database.
            Global.Conectar(Banco.Argumentos);
            Func<bsCreditoCli> credito = () =>
            {
                // A header of 15 with items of 1 and 2 sugar at 5 each (5 and 10). It is built in
                // a function so each call gives a new, unsaved credit.
                var c = new bsCreditoCli(Global.db, Global.sqlAst) { Tab = { CODCLI = 42, STATUS = "AB", VLRCREDITO = 15 } };
                foreach (decimal qtde in new[] { 1m, 2m })
                    c.Itens.Add(new bsCREDITO_CLI_ITEM(Global.db, Global.sqlAst) { Tab = { CODBARRA = Acucar, QTDE = qtde, VALOR = 5 * qtde } });
                return c;
            };
            var gravado = credito();
            Assert.True(gravado.Save(Draberix.Sql_Assistant.enmCrud.Insert));
            var aberto = new bsCreditoCli(Global.db, Global.sqlAst);
            // Reopened by the id that Save filled in; its items come back with quantities 1 and 2,
            // in that order.
            aberto.Open(gravado.Tab.IDCREDITOCLI);
            Assert.Equal(new[] { 1m, 2m }, aberto.Itens.ConvertAll(i => i.Tab.QTDE));

            // The database refuses the items: the credit is not reported as saved.
            db.Executar("REVOKE INSERT ON CREDITO_CLI_ITEM FROM solnoren");
            // A new credit is built because the first one has already been inserted.
            Assert.False(credito().Save(Draberix.Sql_Assistant.enmCrud.Insert));
        }
    }
}
