/*
 * Runs the sales, commission and delivery-manifest reports through Reports.Exibir and checks their
 * previews. Pedidos seeds two salespeople's orders with per-item commission rates and returned
 * quantities, then connects the report host. Each test may add rows of its own before Exibir runs
 * the report. Exibir answers the report's dialog, with Junho setting its date range, returns the
 * text of the single preview, and closes it. The seed sets one trap per filter: order 12 is
 * cancelled and order 13 falls outside the range, so the totals are worked from orders 10 and 11
 * unless a test shows otherwise.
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
    /// <summary>Reports 019 to 023, whose designer code was rebuilt, run through the host as the program runs them.</summary>
    public class RelatoriosVendasTests
    {
        static string Dll(string nome) { return Path.Combine(Banco.Raiz, "bin", "Reports", nome); }

        /// <summary>Runs a report, answering its dialog, and returns the text of the preview window that it opened.</summary>
        static string Exibir(string dll, Action<Form> dialogo)
        {
            // Every report here has a dialog, so a handler is always registered, for forms opened
            // during the report call.
            using (new Telas().Ao<Form>(dialogo))
                Reports.Exibir(Dll(dll));
            // Single requires exactly one preview, and it is closed before returning so the next
            // test starts with none.
            StiPreviewForm janela = Application.OpenForms.OfType<StiPreviewForm>().Single();
            string texto = Telas.Controle<TextBox>(janela, "txtPaginas").Text;
            janela.Close();
            return texto;
        }

        static string[] Linhas(string texto, string trecho)
        {
            // Keeps the CRLF lines holding the piece in page order, which Last and Single below
            // rely on.
            return texto.Split(new[] { "\r\n" }, StringSplitOptions.None).Where(l => l.Contains(trecho)).ToArray();
        }

        static void Digitar(Form f, string controle, string texto) { Telas.Controle<TextBox>(f, controle).Text = texto; }

        /// <summary>
        /// The range covers the month of orders 10 to 12 and leaves order 13 out.
        /// </summary>
        static void Junho(Form f)
        {
            Telas.Controle<DateTimePicker>(f, "DataInicial").Value = new DateTime(2024, 6, 1);
            Telas.Controle<DateTimePicker>(f, "DataFinal").Value = new DateTime(2024, 6, 30);
        }

        static void Ok(Form f) { Telas.Controle<Button>(f, "ButtonControl1").PerformClick(); }

        /// <summary>June 2024 orders of two salespeople with their items' commission rates; order 12 is cancelled, 13 is of July.</summary>
        static DatabaseConnection Pedidos()
        {
            DatabaseConnection db = Banco.Novo();
            db.Executar("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL, FANTASIA, FONE, CONTATO) VALUES (1, 'ANA', 'ANA ME', '1111', 'ANINHA'), (2, 'BETO', 'BETO ME', '2222', 'BETINHO')");
            db.Executar("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, UNIDADE) VALUES ('7890000000011', 'ARROZ', 'KG'), ('7890000000022', 'FEIJAO', 'KG')");
            db.Executar("INSERT INTO CDCOLABORADORES (IDCDCOLABORADORES, NOME) VALUES (1, 'JOAO'), (2, 'MARIA')");
            db.Executar("INSERT INTO CDVENDEDORES (CODVENDEDOR, IDCDCOLABORADORES) VALUES (1, 1), (2, 2)");
            // Order 12 has status CA, and order 13 is dated in the following month.
            db.Executar("INSERT INTO PEDIDO (CODPEDIDO, CODCLI, STATUS, DTEMISSAO, VLRTOTAL) VALUES " +
                        "(10, 1, 'AB', '2024-06-10', 25.50), (11, 2, 'BT', '2024-06-11', 30), (12, 1, 'CA', '2024-06-12', 99), (13, 2, 'AB', '2024-07-01', 40)");
            // COMISSAO is a percentage per item and QTD_DEVOLVIDA the units given back: order 11
            // returns 1 of its 3.
            db.Executar("INSERT INTO PEDIDOITEM (CODPEDIDO, CODBARRA, DESCRICAO, UNIDADE, QTDE, QTD_DEVOLVIDA, PRECOVEND, TOTALITEM, CODVENDEDOR, COMISSAO) VALUES " +
                        "(10, '7890000000011', 'ARROZ', 'KG', 2, 0, 10, 20, 1, 5), (10, '7890000000022', 'FEIJAO', 'KG', 1, 0, 5.50, 5.50, 1, 10), " +
                        "(11, '7890000000011', 'ARROZ', 'KG', 3, 1, 10, 30, 2, 5), (12, '7890000000011', 'ARROZ', 'KG', 9, 0, 11, 99, 1, 5), " +
                        "(13, '7890000000022', 'FEIJAO', 'KG', 4, 0, 10, 40, 2, 5)");
            Reports.Conectar(db);
            return db;
        }

        [Fact]
        public void Comissao_analitica_por_pedido_sem_os_cancelados()
        {
            Pedidos();

            string texto = Exibir("019_Reports.dll", f => { Junho(f); Ok(f); });

            // Each item with its order; MARIA's commission counts the returned unit out (10 x (3 - 1) x 5%).
            Assert.Matches(@"^7890000000022 +10 +FEIJAO", Linhas(texto, "FEIJAO").Single());
            // Last picks the second salesperson's total: 30,00 sold, a commission of 1,00, and
            // 1,00 / 30,00 = 3,33 %.
            Assert.Matches(@"Total Vendedor\.\.: 30,00 +3,33 +% +1,00$", Linhas(texto, "Total Vendedor").Last());
            // Salesperson 1 earns 20 × 5 % + 5,50 × 10 % = 1,55; with salesperson 2's 1,00 that
            // makes 2,55, which is 4,59 % of 55,50 = 25,50 + 30,00.
            Assert.Matches(@"Total Geral\.\.: 55,50 +4,59 +% +2,55$", Linhas(texto, "Total Geral").Single());
        }

        [Fact]
        public void Pedidos_e_vendas_do_periodo_com_totais_por_status()
        {
            DatabaseConnection db = Pedidos();
            // Operator 5 is the cashier of the PDV sale added next.
            db.Executar("INSERT INTO CDOPERADORES (CODOPER, NOME) VALUES (5, 'CAIXA')");
            db.Executar("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODOPER, COO, DHEMISSAO, CANCELADO, VLRCOMPRA, VLRPAGO) VALUES (1, 1, 5, 123, '2024-06-11 10:00', 'N', 30, 30)");
            // VDAIMPORTACAO ties order 11 (IDREF) to PDV sale 1 (IDVDAPDV).
            db.Executar("INSERT INTO VDAIMPORTACAO (IDREF, IDVDAPDV) VALUES (11, 1)");

            // Orders 10, 11 and 12 were issued on three different days inside the range, so three
            // day groups appear, the cancelled order's day among them.
            string texto = Exibir("022_Reports.dll", f => { Junho(f); Ok(f); });

            // A group per day; the report's total leaves the cancelled order out (55,50) and sums the order's PDV sale (30,00).
            Assert.Equal(3, Linhas(texto, "Dt. Emissão..:").Length);
            Assert.Contains("BETO", texto);
            // Last takes the report's closing line: three records, order value 55,50, and the PDV
            // sale's 30,00 for both purchase and paid.
            Assert.Matches(@"^Nr\. de Registros: 3 +Total\.\.: +0,00 +0,00 +55,50 +Total\.\.: +30,00 +30,00", Linhas(texto, "Nr. de Registros").Last());
        }

        [Fact]
        public void Romaneios_com_itens_somados_e_pedidos_de_cada_um()
        {
            DatabaseConnection db = Pedidos();
            // Deliverers 1 and 2 each get one manifest inside the range; manifest 102 falls in the
            // following month and must be left out.
            db.Executar("INSERT INTO CDENTREGADORES (IDENTREGADOR, DESCRICAO, OBS) VALUES (1, 'ZECA', 'MOTO'), (2, 'BIA', 'CARRO')");
            db.Executar("INSERT INTO CDROMANEIO (CODROMANEIO, DHEMISSAO, IDENTREGADOR, OBS) VALUES " +
                        "(100, '2024-06-10 08:00', 1, 'ROTA NORTE'), (101, '2024-06-11 09:00', 2, 'ROTA SUL'), (102, '2024-07-01 09:00', 1, 'JULHO')");
            // Manifest 100 holds orders 10 and 11, manifest 101 only the cancelled order 12, and
            // manifest 102 the order outside the range.
            db.Executar("INSERT INTO PEDIDOS_ROMANEIO (CODROMANEIO, CODPEDIDO) VALUES (100, 10), (100, 11), (101, 12), (102, 13)");

            string texto = Exibir("023_Reports.dll", f =>
            {
                Junho(f);
                // Adding the column to lbSortingColumns picks the sort key, and rbDescending
                // reverses it, so deliverer 2's manifest 101 prints before 100.
                Telas.Controle<ListBox>(f, "lbSortingColumns").Items.Add("Código Entregar");
                Telas.Controle<RadioButton>(f, "rbDescending").Checked = true;
                Telas.Controle<CheckBox>(f, "CheckBoxControl1").Checked = true;
                Ok(f);
            });

            // June's manifests by their deliverer's code, descending, each with its items summed (sub-report through the relation) and its orders.
            Assert.Equal(new[] { "Romeneio: 101", "Romeneio: 100" }, Linhas(texto, "Romeneio:").Select(l => l.Substring(0, 13)));
            // Totals come in manifest order. Manifest 101 sums the cancelled order 12, 9 units and
            // 99,00, because the manifest keeps it. Manifest 100 sums 2 + 1 + 3 = 6 units and
            // 25,50 + 30,00 = 55,50.
            string[] totais = Linhas(texto, "Totalizadores");
            Assert.Matches(@"9,000 +99,00$", totais[0]);
            Assert.Matches(@"6,000 +55,50$", totais[1]);
            // Order 11's row prints its code, the customer code, and the customer name with the
            // fantasy name.
            Assert.Matches(@"^11 +2 +BETO / BETO ME", Linhas(texto, "BETO ME").Single());
        }

        [Fact]
        public void Comissao_sintetica_do_vendedor_escolhido()
        {
            Pedidos();

            // VendedorAte 1 limits the salesperson range to the first, so the second's name must
            // not appear.
            string texto = Exibir("021_Reports.dll", f => { Junho(f); Digitar(f, "VendedorAte", "1"); Ok(f); });

            // Salespeople 1 to 1 of the dialog: JOAO's items, his total and his commission (5% of 20,00 + 10% of 5,50).
            Assert.Contains("Vendedor..: 1 - JOAO", texto);
            Assert.DoesNotContain("MARIA", texto);
            Assert.Contains("FEIJAO", texto);
            // Salesperson 1 totals 25,50 with a commission of 1,55, and 1,55 / 25,50 = 6,08 %.
            Assert.Matches(@"Total Vendedor\.\.: 25,50 +6,08 +% +1,55$", Linhas(texto, "Total Vendedor").Single());
        }
    }
}
