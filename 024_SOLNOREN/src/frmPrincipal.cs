using System;
using System.IO;
using System.Windows.Forms;
using Draberix.Controls.AccessControl;
using Draberix.Models;
using Draberix.Report;
using SOLNOREN.Credito;
using Draberix.Solus;
using SOLNOREN.Impressao;
using SOLNOREN.Printer;

namespace SOLNOREN
{
    /// <summary>
    /// The main window: a menu with one entry for each screen that the program's own code does not open
    /// from another screen.
    /// </summary>
    public class frmPrincipal : Form
    {
        private readonly MenuStrip menu = new MenuStrip();

        public frmPrincipal()
        {
            Text = "SOLNOREN";
            Size = new System.Drawing.Size(1024, 720);
            WindowState = FormWindowState.Maximized;
            MainMenuStrip = menu;
            Controls.Add(menu);

            ToolStripMenuItem arquivo = Grupo("&Arquivo");
            Item(arquivo, "&Sair", Close);

            ToolStripMenuItem pedidos = Grupo("&Pedidos");
            Item(pedidos, "&Pedido", () =>
            {
                int idOrigem = Global.par.Identificacao.idOrigem;
                if (!Global.NovaTelaDePedido(true))
                    SOLNOREN.Pedido.PedidoCorporativo.Cadastrar(idOrigem);
                else
                    using (var f = new frmPedido(idOrigem) { StatusForm = enmStatusForm.statCad_Inc, ServerControl = new kcmAccess_Server(Global.db) })
                        f.ShowDialog();
            });
            Item(pedidos, "P&roposta", () => SOLNOREN.Proposta.Proposta.Cadastrar(Global.par.Identificacao.idOrigem));

            ToolStripMenuItem credito = Grupo("&Crédito");
            Item(credito, "Crédito de &devolução", () => frmCreditoDevolucao.Run(Global.db, Global.dbu, Global.par));
            Item(credito, "&Consultar crédito", () => frmConsultarCredito.Run(Global.db, Global.dbu, out _));

            ToolStripMenuItem impressao = Grupo("&Impressão");
            Item(impressao, "&Carnê", () => frmCarne.Run(Global.db, Global.par));
            Item(impressao, "Carnê (&modelo do parâmetro)", () => new ImpressaoCarne(new stcDadosImpressaoCarne { codLoja = Usr.Loja.Codigo, param = Global.par, db = Global.db }).run());
            Item(impressao, "Comprovante de c&rédito", () => frmImprimirCredito.Run(Global.db, Global.dbu, Global.par, ""));
            Item(impressao, "&Garantia", () => { using (var f = new frmImprimeGarantia(Global.db, Global.dbu, Global.par)) f.Confirmed(); });
            Item(impressao, "Romaneio de &entrega", () => new ImpressaoRomaneio(Global.db, 0, Global.par).run());
            Item(impressao, "Configurar impressora &local", () => { if (new LoginAdm(Global.db, Global.dbu).Show()) new frmConfiguraImpLocal().Show(); });

            ToolStripMenuItem relatorios = Grupo("&Relatórios");
            string pasta = Path.Combine(Application.StartupPath, "Reports");
            string[] dlls = Directory.Exists(pasta) ? Directory.GetFiles(pasta, "*.dll") : new string[0];
            Array.Sort(dlls);
            foreach (string dll in dlls)
            {
                string nome = Path.GetFileName(dll);
                Item(relatorios, Path.GetFileNameWithoutExtension(dll), () => { Reports.Conectar(Global.db); Reports.Exibir(nome); });
            }
        }

        private ToolStripMenuItem Grupo(string texto)
        {
            var grupo = new ToolStripMenuItem(texto);
            menu.Items.Add(grupo);
            return grupo;
        }

        private static void Item(ToolStripMenuItem grupo, string texto, Action abrir)
        {
            grupo.DropDownItems.Add(texto, null, (s, e) => abrir());
        }
    }
}
