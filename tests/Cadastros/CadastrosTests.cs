/*
 * Holds the Resposta helpers used by the screen tests, and tests the register edit forms the way
 * their lists open them. Resposta.Depois defers a handler to the form's message loop so dialogs
 * opened by its clicks are answered, and Resposta.Menu clicks a context-menu item found through
 * its private field. Each CadastrosTests case builds a fresh database, answers the edit form
 * through a Telas handler, and reads the saved row back with SQL. A new record comes from
 * Cadastro.Run, which returns its code, and an existing one is opened by passing that code to
 * Cadastro.TelaDados.
 */
using System;
using System.Windows.Forms;
using Draberix.Controls;
using Draberix.Database;
using Draberix.Models;
using SOLNOREN.Formularios.OUTROS;
using Xunit;

namespace SOLNOREN.Tests.Cadastros
{
    static class Resposta
    {
        /// <summary>
        /// An answer run from the form's message loop once the answering tick has returned, so that the
        /// dialogs that it opens get their answers too.
        /// </summary>
        public static Action<T> Depois<T>(Action<T> resposta) where T : Form
        {
            // BeginInvoke queues the answer with the form as its argument, so it runs after the
            // current handler returns rather than inside it.
            return f => f.BeginInvoke(resposta, f);
        }

        /// <summary>A choice of a form's context menu, by its field.</summary>
        public static void Menu(Form f, string item)
        {
            ((ToolStripItem)f.GetType().GetField(item, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f)).PerformClick();
        }
    }

    /// <summary>The registers' edit forms as their lists open them (Cadastro.Run for a new record, TelaDados for one chosen).</summary>
    public class CadastrosTests
    {
        static DatabaseConnection Iniciar()
        {
            var db = Banco.Novo();
            Global.Carrega_Config_XML();
            Global.Conectar(Banco.Argumentos);
            return db;
        }

        /// <summary>
        /// Clicks btnConfirmar; a refused record leaves the form open, which is why the template
        /// test clicks btnCancelar afterwards.
        /// </summary>
        static void Confirmar(Form f) { Telas.Controle<Button>(f, "btnConfirmar").PerformClick(); }

        [Fact]
        public void ZonaGravadaELidaDeNovo()
        {
            var db = Iniciar();
            int codigo;
            using (new Telas().Ao<frmCadZonas>(f =>
            {
                Telas.Controle<kcmTextBox>(f, "txtZona").Text = "CENTRO";
                // The rate is typed with a comma as decimal separator, the same form the field
                // shows it back in.
                Telas.Controle<kcmTextBox>(f, "txtTaxaEntrega").Text = "5,50";
                Confirmar(f);
            }))
                codigo = Cadastro.Run(new frmCadZonas());

            string lida = null;
            using (new Telas().Ao<frmCadZonas>(f =>
            {
                // Read before anything is changed, so this checks what TelaDados loaded from the
                // database.
                lida = Telas.Controle<kcmTextBox>(f, "txtZona").Text + " " + Telas.Controle<kcmTextBox>(f, "txtTaxaEntrega").Text;
                Telas.Controle<kcmTextBox>(f, "txtTaxaEntrega").Text = "7,00";
                Confirmar(f);
            }))
                Cadastro.TelaDados(ref codigo, "", new frmCadZonas(), enmStatusForm.Update);

            Assert.Equal("CENTRO 5,50", lida);
            // REPLACE turns the stored decimal point into a comma to compare with the typed text;
            // INATIVO reads N although the form never set it.
            Assert.Equal("CENTRO 7,00 N", db.SQL("SELECT DESCRICAO || ' ' || REPLACE(VLR_TXENTREGA::text, '.', ',') || ' ' || INATIVO FROM CDZONAS WHERE CODZONA = " + codigo).ToString());
        }

        [Fact]
        public void EntregadorAlteradoSemSenhaGuardaAAnterior()
        {
            var db = Iniciar();
            int codigo;
            using (new Telas().Ao<frmCadastroEntregadores>(f =>
            {
                Telas.Controle<kcmTextBox>(f, "txtNomeColaborador").Text = "JOAO";
                Telas.Controle<kcmTextBox>(f, "txtSenha").Text = "123";
                Confirmar(f);
            }))
                codigo = Cadastro.Run(new frmCadastroEntregadores());
            // The edit handler never touches txtSenha, so the stored password must survive an
            // update that sends none.
            using (new Telas().Ao<frmCadastroEntregadores>(f =>
            {
                Telas.Controle<kcmTextBox>(f, "txtObs").Text = "MOTO";
                Confirmar(f);
            }))
                Cadastro.TelaDados(ref codigo, "", new frmCadastroEntregadores());

            // PASS still holds 123 after an update that changed only OBS.
            Assert.Equal("JOAO MOTO 123", db.SQL("SELECT DESCRICAO || ' ' || OBS || ' ' || PASS FROM CDENTREGADORES WHERE IDENTREGADOR = " + codigo).ToString());
        }

        [Fact]
        public void TemplateDeNomeRepetidoNaoGrava()
        {
            var db = Iniciar();
            db.Executar("INSERT INTO CDTEMPLATEPEDIDO (CODTEMPLATE, NOMETEMPLATE, BAIXAESTOQUE) VALUES (1, 'ATACADO', 'S')");
            using (var t = new Telas().Ao<frmTemplatePedido>(f =>
            {
                Telas.Controle<kcmTextBox>(f, "txtNomeTemplate").Text = "ATACADO";
                // Confirming with a name already in use shows the warning and leaves the form
                // open, so btnCancelar closes it.
                Confirmar(f);
                Telas.Controle<Button>(f, "btnCancelar").PerformClick();
            }))
            {
                // A cancelled Run returns 0, and the only message is the duplicate-name warning.
                Assert.Equal(0, Cadastro.Run(new frmTemplatePedido()));
                Assert.Equal(new[] { "Já existe um template com esse nome!" }, t.Mensagens);
            }
            Assert.Equal(1, db.SQL("SELECT COUNT(*) FROM CDTEMPLATEPEDIDO").ToInt());
        }

        [Fact]
        public void AlterarSemRegistroEscolhidoSoAvisa()
        {
            Iniciar();
            int codigo = 0;
            using (var t = new Telas())
            {
                // With codigo 0, TelaDados shows the given text instead of opening the form, so no
                // form handler is registered.
                Cadastro.TelaDados(ref codigo, "Primeiro selecione um registro para alterar", new frmCadZonas());
                Assert.Equal(new[] { "Primeiro selecione um registro para alterar" }, t.Mensagens);
            }
        }
    }
}
