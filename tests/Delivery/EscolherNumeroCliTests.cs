/*
 * Tests the choice among customers who share the calling phone. Enter with nothing selected warns
 * and leaves the dialog open. Selecting a customer and pressing Enter then confirms, and CodCliTel
 * returns that customer's code.
 */
using System.Linq;
using System.Windows.Forms;
using Draberix.Database;
using SOLNOREN.PedidoDelivery;
using Xunit;

namespace SOLNOREN.Tests
{
    /// <summary>The choice of the customer (frmEscolherNumeroCli) when the phone that called belongs to several, as the delivery screen opens it.</summary>
    public class EscolherNumeroCliTests
    {
        static DatabaseConnection Dados()
        {
            var db = Banco.Novo();
            // The same number is stored once plain and once formatted. The query on the plain
            // digits at the bottom must still list both, because the test picks JOSE SOUZA from
            // it.
            db.Executar("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL, FONE) VALUES (1, 'MARIA DA SILVA', '1133334444'), (2, 'JOSE SOUZA', '(11) 3333-4444')");
            Global.Carrega_Config_XML();
            Global.Conectar(Banco.Argumentos);
            return db;
        }

        [Fact]
        public void Enter_sem_cliente_escolhido_avisa_e_a_lista_fica_aberta()
        {
            Dados();
            DialogResult semEscolha = DialogResult.None;
            using (var t = new Telas().Ao<frmEscolherNumeroCli>(f =>
            {
                var lista = Telas.Controle<ListView>(f, "lstEscolhaCli");
                PedidoDeliveryTests.Tecla(lista, Keys.Enter);
                // Read between the two Enters: None means the first Enter closed nothing.
                semEscolha = f.DialogResult;
                lista.Items.Cast<ListViewItem>().First(i => i.Text == "JOSE SOUZA").Selected = true;
                PedidoDeliveryTests.Tecla(lista, Keys.Enter);
            }))
            {
                var escolha = new frmEscolherNumeroCli { DsCli = Global.db.AsDataset("SELECT * FROM VW_FONESCLIENTES WHERE FONE = '1133334444'") };
                Assert.True(escolha.Confirmed());
                Assert.Equal(DialogResult.None, semEscolha);
                Assert.Contains("Escolha um cliente!", t.Mensagens);
                Assert.Equal(2, escolha.CodCliTel);
            }
        }
    }
}
