/*
 * Drives the order printouts through Reports.Exibir against one seeded data set and checks the
 * text of each preview. Each test first calls Pedidos, which rebuilds the database with two orders
 * of the same customer and connects the report host to it. The test then runs a report DLL through
 * Exibir. Exibir answers the report's order-code dialog while the call runs, reads the single
 * preview window the report left open, and closes it. Linhas cuts that text into CRLF lines, so
 * assertions can pin the content of one printed row. Order 11 is the control: its product must
 * never appear in a printout of order 10.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Draberix.Database;
using Draberix.Report;
using Stimulsoft.Report;
using Xunit;

namespace SOLNOREN.Tests
{
    /// <summary>The order printouts 015 to 018, run as the program runs them: through the host (Reports.Exibir) on the engine stand-in.</summary>
    public class PedidosTests
    {
        /// <summary>
        /// Report DLLs are loaded by full path from bin/Reports under Banco.Raiz, so the tests read
        /// the built DLLs there.
        /// </summary>
        static string Dll(string nome) { return Path.Combine(Banco.Raiz, "bin", "Reports", nome); }

        /// <summary>Runs a report, typing the order code in its dialog (when it has one), and returns the text of its preview.</summary>
        static string Exibir(Action exibir, string codPedido = null)
        {
            // The handler is registered on a Telas scope that wraps only the exibir call; the
            // preview is read after that scope has ended.
            using (var t = new Telas())
            {
                // With no code, no handler is set: report 015 takes its code from the caller and
                // opens no dialog.
                if (codPedido != null)
                    t.Ao<Form>(f =>
                    {
                        // The order code goes into the dialog's CodPedido box as text, then
                        // ButtonControl1 confirms the dialog so the report runs for that code.
                        Telas.Controle<TextBox>(f, "CodPedido").Text = codPedido;
                        Telas.Controle<Button>(f, "ButtonControl1").PerformClick();
                    });
                exibir();
            }
            // Single fails the test if no preview or more than one is open, which catches a report
            // that never rendered as well as a preview still open from an earlier run.
            StiPreviewForm janela = Application.OpenForms.OfType<StiPreviewForm>().Single();
            string texto = Telas.Controle<TextBox>(janela, "txtPaginas").Text;
            // Closing the window keeps it from being counted by the next test's Single.
            janela.Close();
            return texto;
        }

        static string[] Linhas(string texto, string trecho)
        {
            // Lines are split on CRLF as a unit, and every line containing the piece is kept in
            // page order, so callers use Single to demand exactly one match and Length to count
            // copies.
            return texto.Split(new[] { "\r\n" }, StringSplitOptions.None).Where(l => l.Contains(trecho)).ToArray();
        }

        /// <summary>Order 10 of ANA (two items, paid by BOLETO in one instalment) and order 11, which must not show.</summary>
        static void Pedidos()
        {
            // Reports.Conectar at the end points the report host at this connection, so the
            // reports read these rows.
            DatabaseConnection db = Banco.Novo();
            db.Executar("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL, FANTASIA, TIPOJURFIS, CPF, RG, ENDENTRG, NRCASAENTR, COMPLENTRG, BAIRROENTRG, CIDADEENTRG, ESTADOENTRG, CEPENTRG, FONE) " +
                        "VALUES (1, 'ANA SILVA', 'MERCADO DA ANA', 'F', '111.222.333-44', '12345', 'RUA A', '10', 'FUNDOS', 'CENTRO', 'CAMPINAS', 'SP', '13000-000', '1111')");
            db.Executar("INSERT INTO CDPRODUTOS (CODBARRA, CODPROD, DESCRICAO, UNIDADE) VALUES ('7890000000011', 1, 'ARROZ', 'KG'), ('7890000000022', 2, 'FEIJAO', 'KG'), ('7890000000033', 3, 'MACARRAO', 'UN')");
            db.Executar("INSERT INTO CDCOLABORADORES (IDCDCOLABORADORES, NOME) VALUES (1, 'JOAO')");
            db.Executar("INSERT INTO CDVENDEDORES (CODVENDEDOR, IDCDCOLABORADORES) VALUES (1, 1)");
            db.Executar("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (1, 'DINHEIRO'), (2, 'BOLETO')");
            db.Executar("INSERT INTO CDCONDPGTO (CODCOND, DESCRICAO) VALUES (1, 'A VISTA'), (2, '30 DIAS')");
            // Order 10's total of 25,50 is the sum of its two item totals, 18 + 5,50, and its
            // delivery fee of 5 is kept apart in VLRPGTOTXENTREGA; order 11 uses the other payment
            // form and condition.
            db.Executar("INSERT INTO PEDIDO (CODPEDIDO, CODCLI, DTEMISSAO, HREMISSAO, CODFORMA, CODCOND, VLRTOTAL, VLRPGTOTXENTREGA, OBS) VALUES " +
                        "(10, 1, '2024-06-10', '09:30', 2, 2, 25.50, 5, 'ENTREGAR CEDO'), (11, 1, '2024-06-11', '10:00', 1, 1, 7, 0, '')");
            // Item 1 of order 10 carries a discount of 2 in VLRDESC; MACARRAO belongs only to
            // order 11, which is how the tests spot rows of the wrong order.
            db.Executar("INSERT INTO PEDIDOITEM (CODPEDIDOITEM, CODPEDIDO, CODBARRA, CODPROD, DESCRICAO, UNIDADE, QTDE, PRECOVEND, VLRDESC, TOTALITEM, CODVENDEDOR) VALUES " +
                        "(1, 10, '7890000000011', 1, 'ARROZ', 'KG', 2, 9, 2, 18, 1), (2, 10, '7890000000022', 2, 'FEIJAO', 'KG', 1, 5.50, 0, 5.50, 1), " +
                        "(3, 11, '7890000000033', 3, 'MACARRAO', 'UN', 1, 7, 0, 7, 1)");
            db.Executar("INSERT INTO PEDIDOFORMAPGTO (IDPEDIDOFORMAPGTO, CODPEDIDO, CODFORMA, CODCOND, VLRFORMAPGTO) VALUES (1, 10, 2, 2, 25.50), (2, 11, 1, 1, 7)");
            // The only finance title, 000123, is tied to order 10 through IDREF with IDLANCTELAS
            // 'P'.
            db.Executar("INSERT INTO LANC_FIN (IDLANCFIN, IDREF, IDLANCTELAS, CODFORMA, TIPOTRANS, NRTITULO, DTVENC, VLRTITULO) VALUES (1, 10, 'P', 2, 'C', '000123', '2024-07-10', 25.50)");
            Reports.Conectar(db);
        }

        [Fact]
        public void Pedido_com_descontos_e_parcelas_do_codigo_digitado()
        {
            Pedidos();

            // Report 017 asks for the order code; typing 10 must keep order 11's rows out.
            string texto = Exibir(() => Reports.Exibir(Dll("017_Reports.dll")), "10");

            Assert.Contains("ANA SILVA", texto);
            // The rice row must end with its five numeric columns, the last being the item total
            // 18,00 from TOTALITEM.
            Assert.Matches(@"2,00\s+10,00\s+2,00\s+0,00\s+18,00$", Linhas(texto, "ARROZ").Single());
            Assert.DoesNotContain("MACARRAO", texto);
            // Payment form 2 prints as code and description, and that same line must also hold the
            // title number from LANC_FIN.
            Assert.Contains("000123", Linhas(texto, "2 - BOLETO").Single());
            // 25,50 is PEDIDO.VLRTOTAL of order 10.
            Assert.EndsWith("25,50", Linhas(texto, "Total Pedido:").Single());
        }

        [Fact]
        public void Pedido_orcamento_com_parcelas_por_forma_de_pagamento()
        {
            Pedidos();

            string texto = Exibir(() => Reports.Exibir(Dll("018_Reports.dll")), "10");

            Assert.Contains("MERCADO DA ANA", texto);
            // Street, number and complement (ENDENTRG, NRCASAENTR, COMPLENTRG) are joined into one
            // printed line.
            Assert.Contains("RUA A, 10 FUNDOS", texto);
            Assert.Contains("FEIJAO", texto);
            Assert.DoesNotContain("MACARRAO", texto);
            // Condition 2 and form 2 of order 10's PEDIDOFORMAPGTO row are printed together,
            // condition first.
            Assert.Contains("30 DIAS - BOLETO", texto);
            Assert.EndsWith("25,50", Linhas(texto, "TOTAL DO PEDIDO").Single());
        }

        [Fact]
        public void Pedido_de_entrega_do_codigo_que_o_chamador_passa()
        {
            Pedidos();
            // As the delivery screen saves it: VLRTOTAL holds the items (23,50) and the delivery fee (5,00).
            Banco.Conectar().Executar("UPDATE PEDIDO SET VLRTOTAL = 28.50 WHERE CODPEDIDO = 10");

            // No dialog: the caller hands the order code in the variable CODIGO.
            string texto = Exibir(() => Reports.Exibir(Dll("015_Reports.dll"), "CODIGO", "10"));

            Assert.Contains("ANA SILVA", texto);
            Assert.Contains("FEIJAO", texto);
            Assert.DoesNotContain("MACARRAO", texto);
            // The items' sum before the discount (deferred until the items end), then the order's total, which holds the delivery fee.
            Assert.EndsWith("25,50", Linhas(texto, "Sub Total:").Single());
            // The Sub Total line is 18 + 2 + 5,50 = 25,50, the item totals with the rice discount
            // added back; Total Pedido is the updated VLRTOTAL of 28,50, not that sum.
            Assert.EndsWith("28,50", Linhas(texto, "Total Pedido:").Single());
        }

        [Fact]
        public void Pedido_em_duas_vias_do_codigo_digitado()
        {
            Pedidos();

            string texto = Exibir(() => Reports.Exibir(Dll("016_Reports.dll")), "10");

            // Two copies of order 10, each with its items, payment and total.
            Assert.Equal(2, Linhas(texto, "ANA SILVA").Length);
            // Counting lines rather than using Contains checks that each copy prints its own item
            // rows.
            Assert.Equal(2, Linhas(texto, "FEIJAO").Length);
            Assert.DoesNotContain("MACARRAO", texto);
            Assert.Equal(2, Linhas(texto, "2 - BOLETO").Length);
            // The total line is matched with label and value together, so each copy must print
            // order 10's 25,50.
            Assert.Equal(2, Linhas(texto, "Total Pedido: 25,50").Length);
        }
    }
}
