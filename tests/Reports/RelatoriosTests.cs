/*
 * Runs the other report DLLs through Reports.Exibir and checks the text of each preview. Tests
 * seed a fresh database, most of them through Pedidos, which also connects the report host and
 * returns the connection for extra rows. Exibir then answers the report's dialog through the
 * Digitar, Data, Junho and Ok helpers while the report runs. It reads the single preview window,
 * optionally acts on it, and closes it. Linhas picks out the printed rows that the assertions
 * compare. The expected values are worked from the seeded rows, where order 13 is cancelled and
 * order 12 belongs to the customer of the other city, so each test can tell a filter apart from a
 * total.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Draberix.Database;
using Draberix.Report;
using Stimulsoft.Report;
using Xunit;

namespace SOLNOREN.Tests
{
    /// <summary>The complete reports, run as the program runs them: through the host (Reports.Exibir) on the engine stand-in.</summary>
    public class RelatoriosTests
    {
        /// <summary>A report DLL as built (bin/Reports/), by its full path.</summary>
        static string Dll(string nome) { return Path.Combine(Banco.Raiz, "bin", "Reports", nome); }

        /// <summary>Runs a report, answering its dialog, and returns the text of the preview window that it opened.</summary>
        static string Exibir(Action exibir, Action<Form> dialogo = null, Action<Form> preview = null)
        {
            // Telas answers the dialog only while the report call runs; the preview is inspected
            // after that scope has ended.
            using (var t = new Telas())
            {
                // Reports fed a caller-built DataSet open no dialog, so dialogo may be null.
                if (dialogo != null) t.Ao<Form>(dialogo);
                exibir();
            }
            StiPreviewForm janela = Application.OpenForms.OfType<StiPreviewForm>().Single();
            string texto = Telas.Controle<TextBox>(janela, "txtPaginas").Text;
            // The preview callback runs while the window is still open, so it can click the
            // window's buttons before Close.
            preview?.Invoke(janela);
            janela.Close();
            return texto;
        }

        /// <summary>The lines of the text that hold a piece.</summary>
        static string[] Linhas(string texto, string trecho)
        {
            // An empty piece keeps every line, which the profitability test uses to get all rows.
            return texto.Split(new[] { "\r\n" }, StringSplitOptions.None).Where(l => l.Contains(trecho)).ToArray();
        }

        static void Digitar(Form f, string controle, string texto) { Telas.Controle<TextBox>(f, controle).Text = texto; }

        static void Data(Form f, string controle, DateTime data) { Telas.Controle<DateTimePicker>(f, controle).Value = data; }

        /// <summary>
        /// ButtonControl1 is the dialog's confirm button; the cancel test clicks ButtonControl2
        /// instead.
        /// </summary>
        static void Ok(Form f) { Telas.Controle<Button>(f, "ButtonControl1").PerformClick(); }

        /// <summary>
        /// Sets the dialog's date range to the whole month the orders of Pedidos fall in.
        /// </summary>
        static void Junho(Form f)
        {
            Data(f, "DataInicial", new DateTime(2024, 6, 1));
            Data(f, "DataFinal", new DateTime(2024, 6, 30));
        }

        /// <summary>Customers of two cities with orders of June 2024 by two salespeople; order 13 is cancelled.</summary>
        static DatabaseConnection Pedidos()
        {
            DatabaseConnection db = Banco.Novo();
            // Two customers share CAMPINAS and one is in SANTOS, for the city filter of report
            // 005.
            db.Executar("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL, CIDADE, FONE) VALUES (1, 'ANA', 'CAMPINAS', '1111'), (2, 'BETO', 'CAMPINAS', '2222'), (3, 'CAIO', 'SANTOS', '3333')");
            db.Executar("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, UNIDADE) VALUES ('7890000000011', 'ARROZ', 'KG'), ('7890000000022', 'FEIJAO', 'KG')");
            db.Executar("INSERT INTO CDCOLABORADORES (IDCDCOLABORADORES, NOME) VALUES (1, 'JOAO'), (2, 'MARIA')");
            db.Executar("INSERT INTO CDVENDEDORES (CODVENDEDOR, IDCDCOLABORADORES) VALUES (1, 1), (2, 2)");
            // Status CA marks order 13 as cancelled, and its 99 must drop out of every total
            // below; order 11 is BT and order 12 AB, and both still count.
            db.Executar("INSERT INTO PEDIDO (CODPEDIDO, CODCLI, STATUS, DTEMISSAO, VLRTOTAL) VALUES " +
                        "(10, 1, 'AB', '2024-06-10', 25.50), (11, 2, 'BT', '2024-06-11', 30), (12, 3, 'AB', '2024-06-11', 7), (13, 1, 'CA', '2024-06-12', 99)");
            // PRECOCUST is the unit cost: order 10 costs 2 × 6 + 1 × 3 = 15 against 25,50 of
            // sales, order 11 costs 18 against 30, and order 12 costs 2 against 7.
            db.Executar("INSERT INTO PEDIDOITEM (CODPEDIDO, CODBARRA, DESCRICAO, UNIDADE, QTDE, PRECOCUST, PRECOVEND, TOTALITEM, CODVENDEDOR) VALUES " +
                        "(10, '7890000000011', 'ARROZ', 'KG', 2, 6, 10, 20, 1), (10, '7890000000022', 'FEIJAO', 'KG', 1, 3, 5.50, 5.50, 1), " +
                        "(11, '7890000000011', 'ARROZ', 'KG', 3, 6, 10, 30, 2), (12, '7890000000022', 'FEIJAO', 'KG', 1, 2, 7, 7, 2), " +
                        "(13, '7890000000011', 'ARROZ', 'KG', 9, 6, 11, 99, 1)");
            // Connecting before returning lets callers add rows afterwards and still have the
            // reports read them.
            Reports.Conectar(db);
            return db;
        }

        [Fact]
        public void Etiquetas_dos_aniversariantes_dos_meses_escolhidos()
        {
            DatabaseConnection db = Banco.Novo();
            // Birth months 3 and 7 sit on either side of the month bound typed in the dialog.
            db.Executar("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL, ENDERECO, NRCASA, BAIRRO, CIDADE, ESTADO, CEP, DTNASC) VALUES " +
                        "(1, 'ANA MARÇO', 'RUA A', '10', 'CENTRO', 'CAMPINAS', 'SP', '13000-000', '1980-03-15'), " +
                        "(2, 'BETO JULHO', 'RUA B', '20', 'CENTRO', 'CAMPINAS', 'SP', '13000-000', '1980-07-15')");
            Reports.Conectar(db);

            string texto = Exibir(() => Reports.Exibir(Dll("002_Reports.dll")), f =>
            {
                // The code range 1 to 9 takes in both customers, so only the month bound can
                // exclude the second one.
                Digitar(f, "CodFornDe", "1");
                Digitar(f, "CodFornAte", "9");
                Digitar(f, "MesAte", "4");
                Telas.Controle<Button>(f, "btLeftAll").PerformClick();
                Ok(f);
            });

            // The customer code prints padded to five digits before the name.
            Assert.Contains("00001 ANA MARÇO", texto);
            Assert.Contains("CAMPINAS - SP", texto);
            // The months typed in the dialog reach the query (datepart, rewritten for PostgreSQL).
            Assert.DoesNotContain("BETO JULHO", texto);
        }

        [Fact]
        public void Produtos_por_cliente_da_cidade_escolhida_com_totais_por_cliente()
        {
            Pedidos();

            // Days above 12: read month first, these dates would be out of range.
            string texto = Exibir(() => Reports.Exibir(Dll("005_Reports.dll")), f =>
            {
                // The start day is 13, so a month-first reading of the date would fail; the range
                // still covers all the seeded orders.
                Data(f, "DataInicial", new DateTime(2024, 5, 13));
                Data(f, "DataFinal", new DateTime(2024, 6, 30));
                // Selecting CAMPINAS leaves out customer 3 of SANTOS.
                Telas.Controle<ComboBox>(f, "LkpCidades").SelectedItem = "CAMPINAS";
                Ok(f);
            });

            Assert.Contains("00001 ANA", texto);
            Assert.DoesNotContain("CAIO", texto);
            // A total per customer group, and the grand total, without the cancelled order.
            string[] totais = Linhas(texto, "Total..:");
            // There are two customer groups: customer 1 with 25,50 (order 13's 99 left out) and
            // customer 2 with 30,00, for a grand total of 25,50 + 30,00 = 55,50.
            Assert.Equal(2, totais.Length);
            Assert.EndsWith("25,50", totais[0]);
            Assert.EndsWith("30,00", totais[1]);
            Assert.EndsWith("55,50", Linhas(texto, "Totais..:").Single());
        }

        [Fact]
        public void Clientes_por_lucratividade_com_participacao_de_cada_um()
        {
            Pedidos();

            string texto = Exibir(() => Reports.Exibir(Dll("006_Reports.dll")), f => { Junho(f); Ok(f); });

            // Sorted by sales minus cost; each share (deferred to the end) is read with its own row: 25,50 of 62,50.
            string[] clientes = Linhas(texto, "").Where(l => l.StartsWith("000")).ToArray();
            // Profit is sales minus cost: customer 2 gives 30 − 18 = 12, customer 1 gives 25,50 −
            // 15 = 10,50 and customer 3 gives 7 − 2 = 5, so customer 2 comes first.
            Assert.StartsWith("00002 BETO", clientes[0]);
            Assert.StartsWith("00001 ANA", clientes[1]);
            // Customer 1's share is 25,50 / 62,50 = 40,80 %, where 62,50 = 25,50 + 30 + 7 is all
            // the month's sales without order 13.
            Assert.EndsWith("40,80", clientes[1]);
            Assert.Contains("62,50", Linhas(texto, "Totalizadores").Single());
        }

        [Fact]
        public void Totais_por_genero_do_DataSet_do_chamador_e_impressao()
        {
            // Report data comes from this DataSet instead of the database: DBSolus, with one
            // table, Tabela.
            var ds = new DataSet("DBSolus");
            DataTable t = ds.Tables.Add("Tabela");
            // CODGENERO is an int and QTDE a decimal, so grouping and summing work on typed
            // values; every other column is a string.
            foreach (string c in new[] { "CODGENERO", "GENERO", "CODPROD", "DESCRICAO", "UNIDADE", "QTDE_FORMATADA", "QTDE", "LINHA", "TITULO", "CABECALHO" })
                t.Columns.Add(c, c == "CODGENERO" ? typeof(int) : c == "QTDE" ? typeof(decimal) : typeof(string));
            // Genre 2 is added before genre 1, so the expected order must come from CODGENERO, not
            // from row order.
            t.Rows.Add(2, "Gênero: BEBIDAS", "3", "SUCO", "UN", "", 4m, "4 UN SUCO", "TOTAIS POR GÊNEROS", "QTDE UN DESCRIÇÃO");
            t.Rows.Add(1, "Gênero: GRAOS", "1", "ARROZ", "KG", "", 2m, "2 KG ARROZ", "TOTAIS POR GÊNEROS", "QTDE UN DESCRIÇÃO");
            // The fractional 1,5 checks that the sum keeps three decimals: genre 2 gives 4 + 1,5 =
            // 5,500 and genre 1 gives 2,000.
            t.Rows.Add(2, "Gênero: BEBIDAS", "4", "AGUA", "UN", "", 1.5m, "1,500 UN AGUA", "TOTAIS POR GÊNEROS", "QTDE UN DESCRIÇÃO");
            string impresso = null;

            // The DataSet goes to Reports.Exibir as its second argument, and no dialog handler is
            // set.
            string texto = Exibir(() => Reports.Exibir(Dll("PedidosVenda_Dual_TotaisGenerosDataSet.dll"), ds), null, preview =>
            {
                // Clicking print inside the preview callback writes the report to the file named
                // by Report.PrintFile, which is read back before the window closes.
                Telas.Controle<Button>(preview, "btnImprimir").PerformClick();
                impresso = File.ReadAllText(((StiPreviewForm)preview).Report.PrintFile);
            });

            // One group per genre, in the genre's order, each with the sum of its quantities, fractions included.
            Assert.True(texto.IndexOf("GRAOS") < texto.IndexOf("BEBIDAS"));
            Assert.Equal(new[] { "Total Gênero: 2,000", "Total Gênero: 5,500" }, Linhas(texto, "Total Gênero").Select(l => l.Trim()));
            // The printed output must hold the same genre total as the preview.
            Assert.Contains("Total Gênero: 5,500", impresso);
        }

        [Fact]
        public void Itens_mais_lucrativos_no_ranking_pedido()
        {
            Pedidos();

            // NrRanking 1 keeps a single item. Within the month, rice sells 20 + 30 = 50 against a
            // cost of 5 × 6 = 30, and beans sell 5,50 + 7 = 12,50 against 5. Rice leads on both
            // sales and profit, and the total is its 50,00.
            string texto = Exibir(() => Reports.Exibir(Dll("009_Reports.dll")), f => { Junho(f); Digitar(f, "NrRanking", "1"); Ok(f); });

            // "select top N" with the N of the dialog.
            Assert.Contains("ARROZ", texto);
            Assert.DoesNotContain("FEIJAO", texto);
            Assert.Contains("50,00", Linhas(texto, "Totalizador Geral").Single());
        }

        [Fact]
        public void Itens_sem_custo_saem_sem_margem()
        {
            // Pedidos returns the connection, so the cost update chains onto it before the report
            // runs.
            Pedidos().Executar("UPDATE PEDIDOITEM SET PRECOCUST = 0");

            // With a ranking of 2 both items show, and the total is 50 + 12,50 = 62,50.
            string texto = Exibir(() => Reports.Exibir(Dll("009_Reports.dll")), f => { Junho(f); Digitar(f, "NrRanking", "2"); Ok(f); });

            // No cost to take a markup over: the rows and the total print without one.
            Assert.Contains("FEIJAO", texto);
            Assert.Contains("62,50", Linhas(texto, "Totalizador Geral").Single());
        }

        [Fact]
        public void Margem_por_vendedor_com_o_nome_do_vendedor_da_relacao()
        {
            Pedidos();

            string texto = Exibir(() => Reports.Exibir(Dll("010_Reports.dll")), f => { Junho(f); Ok(f); });

            // The salesperson's name is the parent row of the relation; a group and its subtotal per salesperson.
            Assert.Equal(new[] { "Vendedor..: 1 - JOAO", "Vendedor..: 2 - MARIA" }, Linhas(texto, "Vendedor..:"));
            // Salesperson 1 sold only order 10 (order 13 is cancelled), and salesperson 2 sold
            // orders 11 and 12, 30 + 7 = 37,00; together they make 62,50.
            Assert.Contains("62,50", Linhas(texto, "Totalizadores").Single());
            Assert.Contains("37,00", texto);
        }

        [Fact]
        public void Fatura_do_pedido_digitado()
        {
            DatabaseConnection db = Pedidos();
            // Payment form 1 exists only in this test, and PEDIDOFORMAPGTO row 1 pays order 10 in
            // full.
            db.Executar("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (1, 'DINHEIRO')");
            db.Executar("INSERT INTO PEDIDOFORMAPGTO (IDPEDIDOFORMAPGTO, CODPEDIDO, CODFORMA, CODCOND, VLRFORMAPGTO) VALUES (1, 10, 1, 1, 25.50)");
            // The title links to the order's payment row through IDREF_FORMA = 1, not through
            // IDREF.
            db.Executar("INSERT INTO LANC_FIN (IDLANCFIN, IDREF_FORMA, TIPOTRANS, NRTITULO) VALUES (1, 1, 'C', '000123')");

            // This dialog names its order-code box TextBoxControl1.
            string texto = Exibir(() => Reports.Exibir(Dll("011_Reports.dll")), f => { Digitar(f, "TextBoxControl1", "10"); Ok(f); });

            Assert.Contains("RECEBI(EMOS) DE ANA", texto);
            Assert.Contains("DINHEIRO", texto);
            Assert.Contains("FEIJAO", texto);
            Assert.Contains("Valor Total da Fatura: R$ 25,50", texto);
        }

        [Fact]
        public void Dialogo_cancelado_nao_mostra_o_relatorio()
        {
            Pedidos();

            // ButtonControl2 closes the dialog without confirming, and the Telas scope is disposed
            // right after the report call.
            using (new Telas().Ao<Form>(f => Telas.Controle<Button>(f, "ButtonControl2").PerformClick()))
                Reports.Exibir(Dll("009_Reports.dll"));

            // No preview window may be open once the dialog is cancelled.
            Assert.Empty(Application.OpenForms.OfType<StiPreviewForm>());
        }
    }
}
