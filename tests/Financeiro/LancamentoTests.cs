/*
 * Drives the financial posting class bsLANC_FINANCEIRO against a freshly built database. Dados
 * seeds a customer, forms and conditions of payment and the commission parameters. Iniciar starts
 * a posting for customer 1 issued on 10/12/2026, and each test adds forms with addForma and reads
 * the instalments back through the static Lancamento.FormaPagamento, whose indexes follow the
 * order the forms were added within one posting. Writing goes through gravarLancamento and is read
 * back from LANC_FIN, and CancelarLancamento undoes an order's titles.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Draberix.Database;
using Draberix.Solus;
using Draberix.Solus.Financeiro;
using Draberix.Solus.Financeiro.BLL;
using Draberix.Solus.Financeiro.DAL;
using Draberix.Solus.Financeiro.ML;
using Draberix.Sql_Assistant;
using Xunit;

namespace SOLNOREN.Tests.Financeiro
{
    /// <summary>The framework's posting as the order screens call it: instalments of a condition, the titles written,
    /// the customer's credit and the cancelling of an order's titles.</summary>
    public class LancamentoTests
    {
        /// <summary>
        /// Seeds what every test needs: customer 1 with a limit of 300, four forms of payment
        /// sharing accounts 8 and 9, two conditions of three instalments (the second starting at
        /// day 0 with a 6.666 addition) and the accounts used for commission.
        /// </summary>
        static DatabaseConnection Dados()
        {
            var db = Banco.Novo();
            // Hands the fresh connection to Sls before any data is written or any posting is
            // built.
            Sls.Inicialize(db);
            db.Executar("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL, LIMITE) VALUES (1, 'MARIA DA SILVA', 300)");
            db.Executar("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO, CODOPERACAO, IDPLANOCONTASPEDVDA, IDCENTROCUSTOPEDVDA) VALUES "
                      + "(1, 'DINHEIRO', 10, 8, 9), (2, 'CHEQUE', 11, 8, 9), (3, 'CARTAO', 12, 8, 9), (99, 'CREDITO DEVOLUCAO', 13, 8, 9)");
            db.Executar("INSERT INTO CDCONDPGTO (CODCOND, DESCRICAO, QTDPARC, VENC1, VENC2, VENC3, PERACRESC) VALUES "
                      + "(2, '30/60/90', 3, 30, 60, 90, 0), (3, '0/30/60 COM JUROS', 3, 0, 30, 60, 6.666)");
            db.Executar("UPDATE PARAM_FINANCEIRO SET CODFORMAPGTOCOMISSAO = 1, CODOPERFINANCOMISSAO = 20, CODCENTROCUSTOCOMISSAO = 5, CODPLANOCONTASCOMISSAO = 6");
            return db;
        }

        static bsLANC_FINANCEIRO Iniciar(DatabaseConnection db, decimal total, bool truncar = false)
        {
            var l = new bsLANC_FINANCEIRO(db, new SqlAssistant(db), new dbUtils(db), enmTipoPesquisaFinanceiro.ComoCliente);
            // Every posting is for shop 1 and customer 1, issued on 10/12/2026, so instalment
            // dates are counted from that date; truncar is passed through and changes how the
            // condition's addition is cut.
            l.iniciar(new stcInicialLancaFinanceiro { codLoja = 1, dtEmissao = new DateTime(2026, 12, 10), idNumTitulo = "", oCodCliForn = 1, vlrTotal = total }, truncar);
            return l;
        }

        static object[] Parcelas(int forma)
        {
            // Flattens the instalments of the form at that index into value and date pairs, so a
            // whole schedule compares as one array.
            return Lancamento.FormaPagamento[forma].ObjCondicao.ObjParcelas.SelectMany(p => new object[] { p.VlrTotalParcela, p.DtVencimento.ToString("dd/MM/yyyy") }).ToArray();
        }

        [Fact]
        public void ParcelasDaCondicao()
        {
            var db = Dados();
            // Card (form 3) on condition 2, 30/60/90 days, for the whole 100: 10/12/2026 plus 30,
            // 60 and 90 days.
            Iniciar(db, 100).addForma(3, 2, 0, 100, 100, 0, out string msg);
            // The cent left over goes to the first; 09/01/2027 is a Saturday: moved to the Monday after (P).
            Assert.Equal(new object[] { 33.34m, "11/01/2027", 33.33m, "08/02/2027", 33.33m, "10/03/2027" }, Parcelas(0));

            // With the parameter at 'A', the same Saturday moves back to Friday 08/01/2027
            // instead.
            db.Executar("UPDATE PARAM_FINANCEIRO SET DEFINEDATAVENCDIANAOUTIL = 'A'");
            Iniciar(db, 100).addForma(3, 2, 0, 100, 100, 0, out msg);
            Assert.Equal("08/01/2027", Parcelas(0)[1]);
        }

        [Fact]
        public void AcrescimoDaCondicaoTruncado()
        {
            var db = Dados();
            var l = Iniciar(db, 20, truncar: true);
            // Condition 3 starts at day 0, so the first instalment falls on the issue date itself.
            l.addForma(3, 3, 0, 10, 10, 0, out string msg);
            // 10 plus 6.666% is 10.6666, cut to 10.66: three of 3.55 and the cent left over on the first.
            Assert.Equal(new object[] { 3.56m, "10/12/2026", 3.55m, "11/01/2027", 3.55m, "08/02/2027" }, Parcelas(0));

            // With this flag set, the same form and condition add no 6.666%: this second form's
            // instalments sum to exactly the 10 given.
            Lancamento.NaoCalcularAcrescCondPagto = true;
            l.addForma(3, 3, 0, 10, 10, 0, out msg);
            Assert.Equal(10m, Lancamento.FormaPagamento[1].ObjCondicao.ObjParcelas.Sum(p => p.VlrTotalParcela));

            // An unknown form code adds nothing, so the list stays at two forms, and the reason
            // comes back in msg.
            l.addForma(7, 0, 0, 10, 10, 0, out msg);
            Assert.Equal(2, Lancamento.FormaPagamento.Count);
            Assert.Equal("Forma de pagamento n. 7 não cadastrada.", msg);
        }

        [Fact]
        public void TitulosDoPedidoEComissao()
        {
            var db = Dados();
            var l = Iniciar(db, 180);
            // The cash title records 100, not the 120 also passed.
            l.addForma(1, 0, 0, 100, 120, 0, out string msg);
            l.addForma(2, 0, 0, 50, 50, 0, new List<cls_Parcelas_Cheques> { new cls_Parcelas_Cheques { CodBanco = "1", NrCheque = "000123", NrParcela_Vinculada = 1 } }, out msg);
            l.addForma(99, 0, 0, 30, 30, 0, out msg);
            // Set on the second form (the cheque) after it is added; gravarLancamento carries it
            // into that title's IDREF_FORMA.
            Lancamento.FormaPagamento[1].IdRefForma = 77;
            Lancamento.ObjComissaoVendedor.Add(new ComissaoVendedor { DtVencimento = new DateTime(2027, 1, 5),
                ObjComissaoVendedores = new Comissao._VendedorComissao { CodVendedor = 5, Nome = "CARLOS", ValorComissao = 4.5m } });
            Lancamento.CodFornecedor = 4;
            l.gravarLancamento(42, out msg);

            // An empty msg means the posting was written without error.
            Assert.Equal("", msg);
            DataTable t = db.AsDataset("SELECT L.NRTITULO, L.CODFORMA, L.TIPOTRANS, L.STATUS, L.VLRTITULO, L.IDREF_FORMA, L.CODFORN, L.HISTORICO, R.IDCUSTO, C.NRCHEQUE"
                + " FROM LANC_FIN L JOIN LANC_FIN_RATEIOS R ON R.IDLANCFIN = L.IDLANCFIN LEFT JOIN LANC_CHEQUES C ON C.IDLANCFIN = L.IDLANCFIN"
                + " WHERE L.IDREF = 42 AND L.IDLANCTELAS = 'P' ORDER BY L.IDLANCFIN").Tables[0];
            // Form 99 leaves no row here, so only cash, cheque and commission come back: cash
            // already settled (BT), the cheque open with IdRefForma 77 and its cheque number, and
            // the commission as a debit (D) to supplier 4 with centre 5 from the parameters; order
            // titles take centre 9 from their forms.
            Assert.Equal(new[] {
                "P0000000042/1 1 C BT 100,00  0 PED VDA n.42 - MARIA DA SILVA 9 ",
                "P0000000042/2 2 C AB 50,00 77 0 PED VDA n.42 - MARIA DA SILVA 9 000123",
                "P0000000042/1 1 D AB 4,50  4 Pgto Comissão vend.: CARLOS 5 " },
                t.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)).ToArray());
        }

        [Fact]
        public void SaldoDoClienteECancelamento()
        {
            var db = Dados();
            Assert.True(FinanceiroBL.clientePossuiSaldo(1));
            var l = Iniciar(db, 350);
            // 300 on credit over three instalments takes the whole limit of 300 that Dados gave
            // customer 1, while the 50 in cash is settled.
            l.addForma(3, 2, 0, 300, 300, 0, out string msg);
            l.addForma(1, 0, 0, 50, 50, 0, out msg);
            l.gravarLancamento(42, out msg);
            Assert.False(FinanceiroBL.clientePossuiSaldo(1));

            CancelarLancamento.Start(db, new dbUtils(db), 42, "P");
            // The three open card instalments are cancelled (CA), while the cash title, already
            // settled (BT), keeps its status; the freed limit restores the credit.
            Assert.Equal("CA CA CA BT", string.Join(" ", db.AsDataset("SELECT STATUS FROM LANC_FIN WHERE IDREF = 42 ORDER BY IDLANCFIN").Tables[0].Rows.Cast<DataRow>().Select(r => r[0])));
            Assert.True(FinanceiroBL.clientePossuiSaldo(1));
        }
    }
}
