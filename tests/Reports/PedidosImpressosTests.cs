/*
 * Runs report DLLs 008 and 012 to 014 through Reports.Exibir against a small seeded database and
 * checks their preview text. Pedidos builds a new database with three orders, one of them
 * cancelled, and connects the reports to it. Exibir then runs a DLL while a Telas handler fills
 * and confirms its dialog, and returns the text of the preview window before closing it. Linhas
 * and Linha pick preview lines by a fragment, and Linha requires exactly one match. Pedidos must
 * run before Exibir, since the reports read from the database it connects.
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
    /// <summary>Reports 008 and 012 to 014, whose designer code was rebuilt, run through the host (Reports.Exibir) on the engine stand-in.</summary>
    public class PedidosImpressosTests
    {
        /// <summary>Runs a report DLL of bin/Reports, answering its dialog, and returns the text of its preview window.</summary>
        static string Exibir(string dll, Action<Form> dialogo)
        {
            using (var t = new Telas())
            {
                // The handler answers the report's dialog, whatever form type it is.
                t.Ao<Form>(dialogo);
                Reports.Exibir(Path.Combine(Banco.Raiz, "bin", "Reports", dll));
            }
            // Single requires exactly one open preview window; closing it afterwards keeps the
            // next call unambiguous.
            StiPreviewForm janela = Application.OpenForms.OfType<StiPreviewForm>().Single();
            string texto = Telas.Controle<TextBox>(janela, "txtPaginas").Text;
            janela.Close();
            return texto;
        }

        static string[] Linhas(string texto, string trecho)
        {
            // Splits on "\r\n" and keeps every line containing the fragment, in order.
            return texto.Split(new[] { "\r\n" }, StringSplitOptions.None).Where(l => l.Contains(trecho)).ToArray();
        }

        /// <summary>
        /// Single throws if the fragment appears on zero lines or on more than one.
        /// </summary>
        static string Linha(string texto, string trecho) { return Linhas(texto, trecho).Single(); }

        /// <summary>Types an order code in the dialog and presses OK.</summary>
        static Action<Form> Pedido(string codigo)
        {
            return f =>
            {
                // The order code is typed into the dialog; an empty string is passed unchanged.
                Telas.Controle<TextBox>(f, "CodPedido").Text = codigo;
                Telas.Controle<Button>(f, "ButtonControl1").PerformClick();
            };
        }

        /// <summary>Asks report 008 for June 2024 with the salesperson summary.</summary>
        static void JunhoPorVendedor(Form f)
        {
            Telas.Controle<DateTimePicker>(f, "DataInicial").Value = new DateTime(2024, 6, 1);
            Telas.Controle<DateTimePicker>(f, "DataFinal").Value = new DateTime(2024, 6, 30);
            // Adds the per-salesperson grouping to the period totals.
            Telas.Controle<CheckBox>(f, "chkVendedor").Checked = true;
            Telas.Controle<Button>(f, "ButtonControl1").PerformClick();
        }

        /// <summary>Order 10 (ANA, two items, paid in cash with one title), order 11 (card) and order 12, cancelled.</summary>
        static void Pedidos()
        {
            DatabaseConnection db = Banco.Novo();
            db.Executar("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL, FANTASIA, ENDENTRG, NRCASAENTR, CIDADEENTRG, ESTADOENTRG) VALUES (1, 'ANA SILVA', 'MERCADO ANA', 'RUA A', '10', 'CAMPINAS', 'SP')");
            db.Executar("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, UNIDADE, CORREDOR) VALUES ('7890000000011', 'ARROZ', 'KG', 'A1'), ('7890000000022', 'FEIJAO', 'KG', 'B2')");
            db.Executar("INSERT INTO CDCOLABORADORES (IDCDCOLABORADORES, NOME) VALUES (1, 'JOAO'), (2, 'MARIA')");
            db.Executar("INSERT INTO CDVENDEDORES (CODVENDEDOR, IDCDCOLABORADORES) VALUES (1, 1), (2, 2)");
            db.Executar("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (1, 'DINHEIRO'), (2, 'CARTAO')");
            db.Executar("INSERT INTO CDCONDPGTO (CODCOND, DESCRICAO) VALUES (1, 'A VISTA')");
            db.Executar("INSERT INTO CDPEDIDOTPENTR (CODTPENTR, DESCRICAO) VALUES (1, 'ENTREGA')");
            // Order 12 has STATUS CA, the cancelled one; orders 10 and 11 make up the period.
            db.Executar("INSERT INTO PEDIDO (CODPEDIDO, CODCLI, STATUS, DTEMISSAO, HREMISSAO, CODFORMA, CODCOND, CODTPENTR, VLRTOTAL, OBS) VALUES " +
                        "(10, 1, 'AB', '2024-06-10', '10:30', 1, 1, 1, 25.50, 'PORTAO AZUL'), (11, 1, 'BT', '2024-06-11', '11:00', 2, 1, 1, 30, ''), " +
                        "(12, 1, 'CA', '2024-06-12', '12:00', 1, 1, 1, 99, '')");
            db.Executar("INSERT INTO PEDIDOITEM (CODPEDIDOITEM, CODPEDIDO, CODBARRA, DESCRICAO, UNIDADE, QTDE, TOTALITEM, CODVENDEDOR) VALUES " +
                        "(1, 10, '7890000000011', 'ARROZ', 'KG', 2, 20, 1), (2, 10, '7890000000022', 'FEIJAO', 'KG', 1, 5.50, 1), " +
                        "(3, 11, '7890000000011', 'ARROZ', 'KG', 3, 30, 2), (4, 12, '7890000000022', 'FEIJAO', 'KG', 18, 99, 1)");
            db.Executar("INSERT INTO PEDIDOFORMAPGTO (IDPEDIDOFORMAPGTO, CODPEDIDO, CODFORMA, CODCOND, VLRFORMAPGTO) VALUES (1, 10, 1, 1, 25.50), (2, 11, 2, 1, 30), (3, 12, 1, 1, 99)");
            // Only order 10 has a financial title, number 000123, which report 012 prints next to
            // its payment type.
            db.Executar("INSERT INTO LANC_FIN (IDLANCFIN, IDLANCTELAS, IDREF, IDREF_FORMA, TIPOTRANS, CODFORMA, NRTITULO, DTVENC, VLRTITULO) VALUES " +
                        "(1, 'P', 10, 1, 'C', 1, '000123', '2024-07-10', 25.50)");
            Reports.Conectar(db);
        }

        [Fact]
        public void Totais_por_forma_de_pagamento_e_por_vendedor_do_periodo()
        {
            Pedidos();

            string texto = Exibir("008_Reports.dll", JunhoPorVendedor);

            // Cash on the summary, with its share of the period (the cancelled order left out), then in its
            // salesperson's group, with its share of that salesperson's totals (the relation Formas -> Totais).
            string[] dinheiro = Linhas(texto, "DINHEIRO");
            // Cash is 25.50 out of the period's 55.50 (25.50 + 30), so 25.50 / 55.50 = 45,95%.
            Assert.EndsWith("45,95", dinheiro[0]);
            // Within JOAO's group cash is all of his 25.50, so 100,00%.
            Assert.EndsWith("100,00", dinheiro[1]);
            // MARIA appears only once, as her group's heading.
            Assert.StartsWith("Vendedor:", Linha(texto, "MARIA"));
            // The period total 55,50 excludes the cancelled order's 99.
            Assert.Equal(2, Linhas(texto, "Totalizador Período").Count(l => l.Contains("55,50")));
            // Two orders counted: 10 and 11.
            Assert.Equal("Nr. de Registros: 2", Linhas(texto, "Nr. de Registros")[0]);
        }

        [Fact]
        public void Desconto_de_pedido_pago_em_duas_formas_conta_uma_vez()
        {
            Pedidos();
            // Order 11 (30, MARIA) had a discount of 6 and was paid 20 by card and 10 in cash.
            DatabaseConnection db = Banco.Conectar();
            db.Executar("UPDATE PEDIDO SET VLRDESC = 6 WHERE CODPEDIDO = 11");
            db.Executar("UPDATE PEDIDOFORMAPGTO SET VLRFORMAPGTO = 20 WHERE IDPEDIDOFORMAPGTO = 2");
            db.Executar("INSERT INTO PEDIDOFORMAPGTO (IDPEDIDOFORMAPGTO, CODPEDIDO, CODFORMA, CODCOND, VLRFORMAPGTO) VALUES (4, 11, 1, 1, 10)");

            string texto = Exibir("008_Reports.dll", JunhoPorVendedor);
            // The discount counts once, split between the two payments: gross 36,00, discount 6,00, net 30,00.
            Assert.Equal(new[] { "Totalizador", "Vendedor", "36,00", "0,00", "6,00", "30,00" },
                         Linhas(texto, "Totalizador Vendedor")[1].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void Pedido_com_corredor_e_titulos_do_codigo_digitado()
        {
            Pedidos();

            string texto = Exibir("012_Reports.dll", Pedido("10"));

            Assert.Contains("ANA SILVA", texto);
            // FEIJAO is in aisle B2, so exactly one line holds that aisle.
            Assert.Contains("FEIJAO", Linha(texto, "B2"));
            Assert.EndsWith("25,50", Linha(texto, "Total Pedido"));
            // The cash payment line shows the title number 000123 from LANC_FIN.
            Assert.Contains("000123", Linha(texto, "1 - DINHEIRO"));
        }

        [Fact]
        public void Codigo_em_branco_imprime_pedido_nenhum()
        {
            Pedidos();

            string texto = Exibir("012_Reports.dll", Pedido(""));

            // With no code typed, no order's customer is printed.
            Assert.DoesNotContain("ANA SILVA", texto);
        }

        [Fact]
        public void Pedido_com_formas_de_pagamento_do_codigo_digitado()
        {
            Pedidos();

            string texto = Exibir("013_Reports.dll", Pedido("11"));

            // Report 013 prints order 11's code as six digits.
            Assert.EndsWith("000011", Linha(texto, "Pedido...:"));
            Assert.Contains("2 - CARTAO", texto);
            Assert.EndsWith("30,00", Linha(texto, "Total Pedido"));
            // Order 11 only has rice, so beans never appear.
            Assert.DoesNotContain("FEIJAO", texto);
        }

        [Fact]
        public void Romaneio_de_entrega_com_o_numero_de_itens()
        {
            Pedidos();

            string texto = Exibir("014_Reports.dll", Pedido("10"));

            // Report 014 prints the customer's trade name, FANTASIA.
            Assert.Contains("MERCADO ANA", texto);
            // Order 10's total of 25,50: 20 + 5.50.
            Assert.EndsWith("25,50", Linha(texto, "Total Pedido"));
            // The count is deferred to the end of the item band.
            Assert.Contains("No. de itens no pedido: 2", texto);
        }
    }
}
