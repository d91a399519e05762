/*
 * Checks the search classes for clients, banks, payment conditions and products: each takes a code
 * or text and reads the matching row into its properties, or opens an AdvancedQuery list that the
 * handler given to Telas.Ao filters and confirms. Messages the searches show are gathered in
 * Telas.Mensagens and checked in order. Each test adds its rows to a database from Banco.Novo.
 */
using System.Linq;
using System.Windows.Forms;
using Draberix.Database;
using Draberix.Forms;
using SOLNOREN.Research;
using Xunit;

namespace SOLNOREN.Tests.Vda
{
    /// <summary>SOLNOREN.Research searches: each finds rows by what is typed, or opens its search list and returns the row chosen.</summary>
    public class PesquisaTests
    {
        /// <summary>Types the text in the search list, searches and chooses the first row.</summary>
        internal static void Escolher(Form f, string texto)
        {
            Telas.Controle<TextBox>(f, "txtFiltro").Text = texto;
            // The search must run before confirming, so that the list holds rows for btnConfirmar
            // to choose from.
            Telas.Controle<Button>(f, "btnPesquisar").PerformClick();
            Telas.Controle<Button>(f, "btnConfirmar").PerformClick();
        }

        static DatabaseConnection Dados()
        {
            var db = Banco.Novo();
            // ANA is inactive, so the client search must pass her over.
            db.Executar("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL, ENDERECO, COMPLEMENTO, FONE, INATIVO) VALUES "
                      + "(7, 'MARIA', 'RUA A, 10', 'AP 2', '33334444', 'N'), (8, 'JOSE', 'RUA B', '', '55556666', 'N'), (9, 'ANA', '', '', '', 'S')");
            db.Executar("INSERT INTO CDBANCOS (CODBANCO, DESCRICAO) VALUES (1, 'BANCO DO BRASIL'), (341, 'ITAU')");
            db.Executar("INSERT INTO CDCONDPGTO (CODCOND, DESCRICAO, QTDPARC) VALUES (1, 'A VISTA', 1), (2, '30/60', 2)");
            // Each condition is tied to one payment form: condition 1 to form 1 and condition 2 to
            // form 2.
            db.Executar("INSERT INTO CDCONDFORMA (CODCOND, CODFORMA) VALUES (1, 1), (2, 2)");
            return db;
        }

        [Fact]
        public void ClientePorTelefoneCodigoOuLista()
        {
            var db = Dados();
            var c = new clsPesquisaCliente(db, new dbUtils(db), true);
            // 3333 is only the start of MARIA's phone, and the address joins ENDERECO and
            // COMPLEMENTO with a space.
            Assert.True(c.PesquisaCodigo("3333"));
            Assert.Equal(new object[] { 7, "MARIA", "RUA A, 10 AP 2", "33334444" }, new object[] { c.CodigoCliente, c.RazaoSocial, c.Endereco, c.Fone1 });

            using (var t = new Telas().Ao<AdvancedQuery>(f => Escolher(f, "JOS")))
                Assert.True(c.PesquisaCodigo());
            Assert.Equal(new object[] { 8, "JOSE" }, new object[] { c.CodigoCliente, c.RazaoSocial });
        }

        [Fact]
        public void ClienteInativoNaoEAchado()
        {
            var db = Dados();
            using (var t = new Telas())
            {
                Assert.False(new clsPesquisaCliente(db, new dbUtils(db), true).PesquisaCodigo(9));
                // Code 9 has a row but is inactive, so it is reported as not existing.
                Assert.Equal(new[] { "Cliente inexistente!" }, t.Mensagens);
            }
        }

        [Fact]
        public void BancoECondicaoPelaLista()
        {
            var db = Dados();
            var banco = new clsPesquisaBanco(db, new dbUtils(db), true);
            using (var t = new Telas().Ao<AdvancedQuery>(f => Escolher(f, "ITA")))
                Assert.True(banco.PesquisaCodigo());
            Assert.Equal(new[] { "341", "ITAU" }, new[] { banco.strCodigo, banco.Descricao() });

            // The list holds only the conditions of the payment form.
            var cond = new clsPesquisaCondicao(db, new dbUtils(db), true) { CodigoForma = 2 };
            string[] linhas = null;
            using (var t = new Telas().Ao<AdvancedQuery>(f =>
            {
                // Rows are read before Escolher runs, taking the second column, the description.
                linhas = Telas.Controle<ListView>(f, "lista").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
                Escolher(f, "");
            }))
                Assert.True(cond.PesquisaCodigo());
            // With CodigoForma 2 only condition 2 is listed, so the empty filter and the first row
            // give code 2.
            Assert.Equal(new[] { "30/60" }, linhas);
            Assert.Equal(2, cond.Codigo);
        }

        [Fact]
        public void ProdutoPeloCodigoDigitado()
        {
            var db = Dados();
            // Only KG allows fractions, which the weighable-only checks below depend on.
            db.Executar("INSERT INTO CDUNIDADES (UNIDADE, PERMFRACIONAR) VALUES ('UN', 'N'), ('KG', 'S')");
            db.Executar("INSERT INTO CDPRODUTOS (CODBARRA, CODPROD, DESCRICAO, DESCRNF, UNIDADE, PRECOVEND, PRECOCUST, ESTOATU, CODGENERO) VALUES "
                      + "('789', 1, 'PIZZA GRANDE', 'PIZZA G', 'UN', 30, 12, 5, 3), ('100', 2, 'QUEIJO', 'QUEIJO', 'KG', 40, 20, 8, 3)");
            // The quantity prefix 2* is dropped, leaving 789 in CodigoDeBarra.
            var p = new clsPesquisaProduto(db, new dbUtils(db), true, 1) { CodigoDeBarra = "2*789" };
            // Passing false turns off the weighable-only rule that the call with no argument
            // applies below.
            Assert.True(p.PesquisaDadosProduto(false));
            // The description comes from DESCRNF, not DESCRICAO, and the genre from CODGENERO.
            Assert.Equal(new object[] { "789", "PIZZA G", 30m, 12m, 5m, "UN", 3 },
                         new object[] { p.CodigoDeBarra, p.Descricao, p.PrecoVenda, p.Custo, p.Estoque, p.Unidade, p.CodigoGenero });

            // Weighable-only: a product sold by the unit is refused, one of a fractional unit is found.
            using (var t = new Telas())
            {
                p.CodigoDeBarra = "789";
                Assert.False(p.PesquisaDadosProduto());
                p.CodigoDeBarra = "100";
                Assert.True(p.PesquisaDadosProduto());
                p.CodigoDeBarra = "555";
                Assert.False(p.PesquisaDadosProduto());
                // Only the refused unit product and the unknown code 555 leave messages; the
                // fractional QUEIJO passes without one.
                Assert.Equal(new[] { "Somente são aceitos produtos que permitem fracionamento. Favor verificar!", "Código de Barras inexistente!" }, t.Mensagens);
            }
        }
    }
}
