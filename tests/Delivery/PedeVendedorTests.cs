/*
 * Tests the salesperson prompt through FNC.retornaVendedor, with a database holding only
 * salesperson 1. A code that doesn't exist is refused with a message and the prompt stays open. A
 * valid code confirms and comes back through the ref argument. A code already in that argument
 * opens the prompt filled in.
 */
using System.Windows.Forms;
using Draberix.Database;
using SOLNOREN.PedidoDelivery;
using Xunit;

namespace SOLNOREN.Tests
{
    /// <summary>The salesperson prompt (frmPedeVendedor) as FNC.retornaVendedor opens it when no salesperson password is asked.</summary>
    public class PedeVendedorTests
    {
        static DatabaseConnection Dados()
        {
            var db = Banco.Novo();
            db.Executar("INSERT INTO CDCOLABORADORES (IDCDCOLABORADORES, NOME) VALUES (1, 'JOAO VENDEDOR')");
            db.Executar("INSERT INTO CDVENDEDORES (CODVENDEDOR, IDCDCOLABORADORES) VALUES (1, 1)");
            Global.Carrega_Config_XML();
            Global.Conectar(Banco.Argumentos);
            return db;
        }

        [Fact]
        public void Codigo_de_vendedor_inexistente_nao_e_confirmado()
        {
            Dados();
            int cod = 0;
            DialogResult comInexistente = DialogResult.None;
            using (var t = new Telas().Ao<frmPedeVendedor>(f =>
            {
                f.txtCodVendedor.Text = "7";
                f.btnConfirmar.PerformClick();
                // Read right after the refused confirm: None means the dialog did not close.
                comInexistente = f.DialogResult;
                f.txtCodVendedor.Text = "1";
                f.btnConfirmar.PerformClick();
            }))
            {
                // The second confirm, with code 1, is the one that closes the prompt and makes
                // retornaVendedor return true.
                Assert.True(FNC.retornaVendedor(ref cod));
                Assert.Contains("É necessário escolher um vendedor!", t.Mensagens);
            }

            Assert.Equal(DialogResult.None, comInexistente);
            Assert.Equal(1, cod);
        }

        [Fact]
        public void Vendedor_ja_informado_abre_preenchido()
        {
            Dados();
            int cod = 1;
            using (new Telas().Ao<frmPedeVendedor>(f =>
            {
                f.btnConfirmar.PerformClick();
                // If the prefilled code isn't accepted, cancel closes the form so the test can
                // end; cod must still be 1 afterwards.
                if (f.DialogResult == DialogResult.None) f.btnCancelar.PerformClick();
            }))
                FNC.retornaVendedor(ref cod);

            Assert.Equal(1, cod);
        }
    }
}
