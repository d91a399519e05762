/*
 * Builds the main window and its whole menu when the form is constructed. Grupo adds each
 * top-level group to the single menu strip in call order, and Item hangs a dropdown entry under a
 * group whose click runs a delegate. Most entries open an edit form through Abrir, which marks it
 * as a new record, shows it with Confirmed and then disposes it. Order and delivery entries go
 * through small methods that choose between screens, the delivery one keeping its choice in two
 * per-window flags. The report group is filled from the DLL files found in a Reports folder beside
 * the executable. Handlers read Global.db, Global.dbu and Global.par when clicked, not when the
 * menu is built.
 */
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
        /// <summary>
        /// The one strip that every group is added to; the field initializer runs before the
        /// constructor body, so it exists when Grupo is first called.
        /// </summary>
        private readonly MenuStrip menu = new MenuStrip();

        public frmPrincipal()
        {
            Text = "SOLNOREN";
            Size = new System.Drawing.Size(1024, 720);
            WindowState = FormWindowState.Maximized;
            // Setting MainMenuStrip registers the strip as the form's main menu, and Controls.Add
            // is what makes it appear.
            MainMenuStrip = menu;
            Controls.Add(menu);

            ToolStripMenuItem arquivo = Grupo("&Arquivo");
            // Close is passed as a method group, so Sair closes this window.
            Item(arquivo, "&Sair", Close);

            ToolStripMenuItem pedidos = Grupo("&Pedidos");
            // Each lambda fixes the type to save and the classic register to fall back on, and
            // AbrirPedido picks between them.
            Item(pedidos, "&Pedido", () => AbrirPedido(enmTipoGravar.ClassePedido, SOLNOREN.Pedido.PedidoCorporativo.Cadastrar));
            Item(pedidos, "P&roposta", () => AbrirPedido(enmTipoGravar.ClasseProposta, SOLNOREN.Proposta.Proposta.Cadastrar));
            Item(pedidos, "Pedido &Delivery", PedidoDelivery);

            ToolStripMenuItem cadastros = Grupo("&Cadastros");
            Item(cadastros, "&Zonas", CadZonas.Cadastrar);
            Item(cadastros, "&Entregadores", CadEntregadores.Cadastrar);
            Item(cadastros, "&Pacotes de venda", CadPacotesVendas.Cadastrar);
            Item(cadastros, "&Templates de pedido", Formularios.OUTROS.CadTemplatePedido.Cadastrar);

            ToolStripMenuItem baixas = Grupo("&Baixas");
            Item(baixas, "Baixa de pedidos em &lote", () => Abrir(new frmBaixaLotePedidoCorporativo()));
            Item(baixas, "Baixa de &proposta", () => Abrir(new Proposta.frmBaixaProposta()));
            Item(baixas, "&Cancelamento de proposta", () => Abrir(new Proposta.frmCancelamentoProposta()));

            ToolStripMenuItem entregas = Grupo("&Entregas");
            // The lambda builds a new form on every click, which matters because Abrir disposes
            // the form it is given.
            Item(entregas, "&Reimpressão de pedido", () => Abrir(new frmImpressao(0, Draberix.Solus.Data.enmTipoDoPedido.Delivery, Global.par.Identificacao.idOrigem, "")));
            Item(entregas, "Impressão por data de &entrega", () => Abrir(new frmImpressaoDtEntrega(Global.par.Identificacao.idOrigem)));
            Item(entregas, "&Pedidos do entregador", PedidosEntregador);
            Item(entregas, "Pedido do r&omaneio", PedidoRomaneio);

            ToolStripMenuItem configuracoes = Grupo("C&onfigurações");
            Item(configuracoes, "&Impressão", () => Abrir(new frmConfigImpressao()));
            Item(configuracoes, "Identificação de &chamada", () => Abrir(new frmConfigIdentificacaoChamada()));

            ToolStripMenuItem credito = Grupo("&Crédito");
            Item(credito, "Crédito de &devolução", () => frmCreditoDevolucao.Run(Global.db, Global.dbu, Global.par));
            // The out value is discarded, so only the consultation screen itself is used.
            Item(credito, "&Consultar crédito", () => frmConsultarCredito.Run(Global.db, Global.dbu, out _));
            Item(credito, "&Manutenção de crédito", () => Abrir(new frmManutencaoCredito()));
            Item(credito, "Crédito por devolução de &venda", () => Abrir(new frmNewCreditoDevolucao(Global.par.Identificacao.idOrigem)));

            ToolStripMenuItem impressao = Grupo("&Impressão");
            Item(impressao, "&Carnê", () => frmCarne.Run(Global.db, Global.par));
            // The store code is read from Usr.Loja when clicked, so it follows whichever store is
            // current at that moment.
            Item(impressao, "Carnê (&modelo do parâmetro)", () => new ImpressaoCarne(new stcDadosImpressaoCarne { codLoja = Usr.Loja.Codigo, param = Global.par, db = Global.db }).run());
            Item(impressao, "Comprovante de c&rédito", () => frmImprimirCredito.Run(Global.db, Global.dbu, Global.par, ""));
            // This form does not go through Abrir, so its StatusForm is left unset; only Confirmed
            // runs before disposal.
            Item(impressao, "&Garantia", () => { using (var f = new frmImprimeGarantia(Global.db, Global.dbu, Global.par)) f.Confirmed(); });
            Item(impressao, "Romaneio de &entrega", () => new ImpressaoRomaneio(Global.db, 0, Global.par).run());
            // The local printer screen opens only when the administrator login's Show returns
            // true, and it opens modelessly, so this handler returns at once.
            Item(impressao, "Configurar impressora &local", () => { if (new LoginAdm(Global.db, Global.dbu).Show()) new frmConfiguraImpLocal().Show(); });

            ToolStripMenuItem relatorios = Grupo("&Relatórios");
            string pasta = Path.Combine(Application.StartupPath, "Reports");
            // If the folder is absent the array is empty and the group has no entries.
            string[] dlls = Directory.Exists(pasta) ? Directory.GetFiles(pasta, "*.dll") : new string[0];
            // Sorting the full paths orders the entries by file name, since all of them share one
            // folder.
            Array.Sort(dlls);
            foreach (string dll in dlls)
            {
                // The caption drops the extension but the report gets the full file name, e.g.
                // Reports\Vendas.dll gives the entry "Vendas" and Exibir("Vendas.dll").
                string nome = Path.GetFileName(dll);
                // Conectar runs before Exibir on every click, so each report gets Global.db as it
                // is at that moment.
                Item(relatorios, Path.GetFileNameWithoutExtension(dll), () => { Reports.Conectar(Global.db); Reports.Exibir(nome); });
            }
        }

        /// <summary>The screen that Global.NovaTelaDePedido chooses: frmPedido saving tipo, or the classic register.</summary>
        private static void AbrirPedido(enmTipoGravar tipo, Action<int> classico)
        {
            // The origin is read once and passed to whichever screen is chosen.
            int idOrigem = Global.par.Identificacao.idOrigem;
            // When this returns false the classic register receives the origin; otherwise
            // frmPedido opens modally as an insert that saves with the given type.
            if (!Global.NovaTelaDePedido(true))
                classico(idOrigem);
            else
                using (var f = new frmPedido(idOrigem) { StatusForm = enmStatusForm.statCad_Inc, ServerControl = new kcmAccess_Server(Global.db), TipoGravar = tipo })
                    f.ShowDialog();
        }

        /// <summary>
        /// perguntarNovoDelivery starts true, so the first call asks; novoDelivery keeps the last
        /// answer for the calls that no longer ask, for as long as this window lives.
        /// </summary>
        private bool perguntarNovoDelivery = true, novoDelivery;

        /// <summary>
        /// The delivery order screen, offered by formConfirmacaoNovoDelivery until the user asks not to be asked again
        /// (in this session). Only the new screen is in the tree: the traditional choice opens nothing.
        /// </summary>
        private void PedidoDelivery()
        {
            if (perguntarNovoDelivery)
                using (var c = new formConfirmacaoNovoDelivery())
                {
                    novoDelivery = c.Confirmed();
                    // If the user answered no and asked not to be asked again, every later click
                    // returns at once without opening anything.
                    perguntarNovoDelivery = c.PerguntarNovamente;
                }
            if (!novoDelivery) return;
            using (var f = new PedidoDelivery.frmPedidoDelivery(Global.par.Identificacao.idOrigem))
            {
                // Each dialog gets a new access-control server over the shared database.
                f.ServerControl = new Draberix.Controls.AccessControl.kcmAccess_Server(Global.db);
                f.ShowDialog();
            }
        }

        /// <summary>Opens an edit form as a new record, as the register list opens its forms.</summary>
        private static void Abrir(Draberix.Models.mdlBaseEdit form)
        {
            // The form is disposed when Confirmed returns, so every call needs a fresh instance.
            using (form)
            {
                form.StatusForm = Draberix.Models.enmStatusForm.Insert;
                form.Confirmed();
            }
        }

        /// <summary>
        /// The open orders that a manifest takes (the manifest screen is not in the tree): those of the deliverer
        /// given (with his password) and on no manifest yet, or all open orders when none is given. The codes
        /// ticked go back in IdReference.
        /// </summary>
        private static void PedidosEntregador()
        {
            int entregador = 0;
            // The call fills entregador by reference, and its return value tells the form whether
            // to filter by that deliverer.
            bool filtra = FNC.retornaEntregador(ref entregador);
            using (var f = new frmPedidosEntregador(filtra, entregador))
                if (f.Confirmed())
                    Draberix.Dialog.Msg.Information("Pedidos escolhidos: " + string.Join(", ", f.IdReference));
        }

        /// <summary>One order for a manifest: its code goes back in Item.Tab.CODPEDIDO.</summary>
        private static void PedidoRomaneio()
        {
            using (var f = new frmPedRomaneio { StatusForm = Draberix.Models.enmStatusForm.Insert })
                if (f.Confirmed())
                    Draberix.Dialog.Msg.Information("Pedido escolhido: " + f.Item.Tab.CODPEDIDO + " - " + f.RazaoSocial);
        }

        private ToolStripMenuItem Grupo(string texto)
        {
            var grupo = new ToolStripMenuItem(texto);
            // Groups appear left to right in the order the constructor creates them.
            menu.Items.Add(grupo);
            return grupo;
        }

        private static void Item(ToolStripMenuItem grupo, string texto, Action abrir)
        {
            // The image argument is null, and the handler ignores its sender and event arguments
            // and just runs the delegate.
            grupo.DropDownItems.Add(texto, null, (s, e) => abrir());
        }
    }
}
