/*
 * Runs the program's printouts end to end against a fresh database and reads back what they
 * produced. Dados seeds one order with its instalments and a return credit, and points the receipt
 * printer at port TESTE, whose output is read from Dual-TESTE.txt beside the test assembly. Each
 * test starts a printout the way its screen would, using a Telas instance whose Ao handlers fill
 * in and confirm each dialog and whose Mensagens hold the messages shown. The printed text is then
 * read from that file through Impresso, or from the report preview through Preview. Most tests
 * call Dados first because it also sets the working directory to bin, deletes the previous printer
 * file and connects the reports to the new database.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Draberix.Controls;
using Draberix.Database;
using Draberix.Report;
using Draberix.Solus;
using Draberix.Solus.Param;
using SOLNOREN.EnmUtils;
using SOLNOREN.Impressao;
using SOLNOREN.Printer;
using Stimulsoft.Report;
using Xunit;

namespace SOLNOREN.Tests
{
    /// <summary>
    /// The printouts of Carne, SOLNOREN.Impressao and SOLNOREN.Printer, started as the main window and the order screens start them. What goes to
    /// the receipt printer is read from its file (Dual-TESTE.txt), a report from its preview.
    /// </summary>
    public class ImpressaoTests
    {
        /// <summary>
        /// Barcode of ANA's return credit. Dados inserts it, and the credit tests type the same
        /// value, so a lookup by it finds that one credit.
        /// </summary>
        const string Barra = "000001240610120000";
        /// <summary>
        /// The file the receipt printer writes to, kept next to the test assembly rather than in
        /// the working directory that Dados changes.
        /// </summary>
        static readonly string Dual = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dual-TESTE.txt");

        /// <summary>
        /// Full path of a report DLL in bin/Reports, stored in PARAM_VENDAS so the printout loads
        /// that report.
        /// </summary>
        static string Dll(string nome) { return Path.Combine(Banco.Raiz, "bin", "Reports", nome); }

        /// <summary>
        /// A missing file reads as an empty string, so "nothing was printed" can be asserted as
        /// equal to "".
        /// </summary>
        static string Impresso() { return File.Exists(Dual) ? File.ReadAllText(Dual) : ""; }

        /// <summary>
        /// Order 10 of ANA (rice and a blender with a 12-month warranty), paid in two instalments (the first in cash,
        /// settled), and ANA's return credit; the station prints to port TESTE, working in bin/ as the start does.
        /// </summary>
        static DatabaseConnection Dados()
        {
            // A new database per test, so rows inserted by one test never reach another.
            DatabaseConnection db = Banco.Novo();
            // The printouts resolve their files relative to bin, as when the program starts there.
            Directory.SetCurrentDirectory(Path.Combine(Banco.Raiz, "bin"));
            // Clears the previous test's receipt output, so Impresso only shows what this test
            // printed.
            File.Delete(Dual);
            db.Executar("UPDATE PARAM_VENDAS SET PEDIDOINTERIMPRNF = 'DARUMA', PEDIDOITPORTA = 'TESTE', DUALQTDEAVANCO = 0, DUALQTDELINHA = 1");
            // The daily interest the carnê prints, seen as "Juros ao dia (%): 0,0333".
            db.Executar("UPDATE PARAM_FINANCEIRO SET PERCENTUALJUROS = 0.0333");
            db.Executar("UPDATE EMPRESA SET RAZAOSOCIAL = 'MERCADO MODELO', ENDERECO = 'RUA DAS FLORES, 10', BAIRRO = 'CENTRO', CIDADE = 'CAMPINAS', ESTADO = 'SP'");
            db.Executar("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL, ENDERECO, ENDENTRG, BAIRROENTRG, CIDADEENTRG, ESTADOENTRG, FONE) " +
                        "VALUES (1, 'ANA SILVA', 'RUA A, 5', 'RUA DA ENTREGA, 7', 'JARDIM', 'CAMPINAS', 'SP', '3232-1111')");
            db.Executar("INSERT INTO CDCOLABORADORES (IDCDCOLABORADORES, NOME) VALUES (1, 'JOAO VENDEDOR')");
            db.Executar("INSERT INTO CDVENDEDORES (CODVENDEDOR, IDCDCOLABORADORES) VALUES (3, 1)");
            // Links user 1 to collaborator 1, JOAO VENDEDOR, whose name the credit receipt is
            // expected to print.
            db.Executar("UPDATE USR_USERS SET IDCDCOLABORADORES = 1 WHERE IDUSER = 1");
            db.Executar("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (1, 'DINHEIRO'), (2, 'BOLETO')");
            db.Executar("INSERT INTO CDPRODUTOS (CODBARRA, CODPROD, DESCRICAO, DESCRNF, PRECOVEND, GARANTIA_QTDE, GARANTIA_PERIODO) VALUES " +
                        "('7890000000011', 1, 'ARROZ 5KG', 'ARROZ', 20, 0, NULL), ('7890000000022', 2, 'LIQUIDIFICADOR', 'LIQUIDIFICADOR 220V', 150, 12, 'MESES')");
            // VLRTOTAL 195 is the items (2 x 20 + 150 = 190) plus the delivery fee of 5 in
            // VLRPGTOTXENTREGA.
            db.Executar("INSERT INTO PEDIDO (CODPEDIDO, CODCLI, DTEMISSAO, VLRTOTAL, TROCO, VLRPGTOTXENTREGA, OBS) VALUES (10, 1, '2024-06-10', 195, 5, 5, 'ENTREGAR A TARDE')");
            db.Executar("INSERT INTO PEDIDOITEM (CODPEDIDOITEM, CODPEDIDO, CODBARRA, CODPROD, DESCRICAO, UNIDADE, QTDE, PRECOVEND, TOTALITEM, CODVENDEDOR, OBS) VALUES " +
                        "(1, 10, '7890000000011', 1, 'ARROZ 5KG', 'UN', 2, 20, 40, 3, ''), (2, 10, '7890000000022', 2, 'LIQUIDIFICADOR', 'UN', 1, 150, 150, 3, 'COR PRETA')");
            // The two instalments add up to the order total: 95 settled (BT) due 2024-06-10, and
            // 100 open (AB) due 2024-07-10. The carnê prints "Recebido dia 10/06/2024" only for
            // the first.
            db.Executar("INSERT INTO LANC_FIN (IDLANCFIN, IDREF, IDLANCTELAS, CODFORMA, TIPOTRANS, NRSEQPARC, STATUS, DTVENC, VLRTITULO) VALUES " +
                        "(1, 10, 'P', 1, 'C', 1, 'BT', '2024-06-10', 95), (2, 10, 'P', 2, 'C', 2, 'AB', '2024-07-10', 100)");
            // Validity is CURRENT_DATE + 30, so the credit is still valid on whatever day the test
            // runs.
            db.Executar("INSERT INTO CREDITO_CLI (IDCREDITOCLI, CODCLI, BARRACREDITO, VLRCREDITO, DTEMISSAO, DTVALIDADE, STATUS) VALUES " +
                        "(1, 1, '" + Barra + "', 35.50, '2024-06-10', CURRENT_DATE + 30, 'AB')");
            // Points report DLLs at this test's database.
            Reports.Conectar(db);
            Usr.Codigo = 1;
            return db;
        }

        /// <summary>The parameters as the program holds them (Global.par): every group read.</summary>
        static Parametros Par(DatabaseConnection db)
        {
            // Each group is opened explicitly so its values are read before a printout uses them.
            var par = new Parametros(db);
            par.Vendas.Open();
            par.Geral.Open();
            par.Financeiro.Open();
            par.PdvGeral.Open();
            return par;
        }

        static string Preview()
        {
            // Single throws unless exactly one preview window is open, so a report that did not
            // run, or a preview left open by an earlier call, fails here.
            StiPreviewForm janela = Application.OpenForms.OfType<StiPreviewForm>().Single();
            string texto = Telas.Controle<TextBox>(janela, "txtPaginas").Text;
            // Closing the window lets a later Preview call in the same test find only the new one.
            janela.Close();
            return texto;
        }

        /// <summary>SOLNOREN.Impressao's output dialog: the parameter typed and the receipt printer only, then "Imprimir".</summary>
        static void SoDual(SOLNOREN.Impressao.frmBaseImpressao f, string parametro)
        {
            f.txtParametros.Text = parametro;
            // Unchecking the report output leaves the receipt printer as the only destination.
            f.chkReport.Checked = false;
            f.btnConfirmar.PerformClick();
        }

        static bool CreditoDevolucao(DatabaseConnection db, string barra)
        {
            // The data passed to the credit printout: the barcode to look up, user 1, the customer
            // name and the opened parameters.
            var dados = new stcDadosImpressaoCredDevolucao { codBarraDevolucao = barra, codUsuario = 1, nomeCliente = "ANA SILVA", par = Par(db), db = db };
            return new ImpressaoCredDevolucao(dados).run();
        }

        [Fact]
        public void Credito_de_devolucao_na_dual()
        {
            DatabaseConnection db = Dados();

            // The handler answers the output dialog with the same barcode and sends it to the
            // receipt printer only.
            using (new Telas().Ao<SOLNOREN.Impressao.frmBaseImpressao>(f => SoDual(f, Barra)))
                Assert.True(CreditoDevolucao(db, Barra));

            string texto = Impresso();
            Assert.Contains("Credito de Devolução", texto);
            Assert.Contains("Cliente.: ANA SILVA", texto);
            // Expects the 35.50 credit in Brazilian format, with a comma for decimals.
            Assert.Contains("Valor...: 35,50", texto);
        }

        [Fact]
        public void Credito_que_nao_existe_nao_imprime()
        {
            DatabaseConnection db = Dados();

            using (new Telas().Ao<SOLNOREN.Impressao.frmBaseImpressao>(f => SoDual(f, "999")))
                Assert.True(CreditoDevolucao(db, "999"));
            Assert.Equal("", Impresso());

            // SOLNOREN.Printer's reprint screen warns, and its port was opened for nothing.
            using (var t = new Telas().Ao<frmImprimirCredito>(f =>
            {
                f.txtCodPedido.Text = "999";
                // Ticks the receipt printer before confirming with the unknown code.
                f.cbDual.Checked = true;
                f.btnConfirmar.PerformClick();
            }))
            {
                // The last argument is empty here, so the code comes from the one typed in the
                // form's handler.
                frmImprimirCredito.Run(db, new dbUtils(db), Par(db), "");
                Assert.Contains(t.Mensagens, m => m.StartsWith("Nenhum crédito encontrado"));
            }
            // The file may exist once the port has been opened, so the check is that no credit
            // text reached it rather than that it is empty.
            Assert.DoesNotContain("Credito", Impresso());
        }

        [Fact]
        public void Carne_do_pedido_na_dual()
        {
            DatabaseConnection db = Dados();
            // The parameter typed in the dialog, "10", is the order whose carnê is printed.
            using (new Telas().Ao<SOLNOREN.Impressao.frmBaseImpressao>(f => SoDual(f, "10")))
                Assert.True(new ImpressaoCarne(new stcDadosImpressaoCarne { codLoja = 1, param = Par(db), db = db }).run());

            string texto = Impresso();
            Assert.Contains("Razao Social:ANA SILVA", texto);
            // The second instalment, the open one of 100, with its number out of the two.
            Assert.Contains("Parcela.....: 2/2", texto);
            Assert.Contains("Valor.......: 100,00", texto);
            // Single requires the paid instalment's receipt line exactly once; the open instalment
            // has no such line.
            Assert.Single(texto.Split('\n'), l => l.StartsWith("Recebido dia 10/06/2024"));
        }

        [Fact]
        public void Carne_pela_tela_de_carne()
        {
            DatabaseConnection db = Dados();

            using (var t = new Telas().Ao<frmCarne>(f =>
            {
                // The order code is typed into a kcmTextBox located by its name, since the field
                // is reached through Telas.Controle.
                Telas.Controle<kcmTextBox>(f, "txtCodPedido").Text = "10";
                f.btnConfirmar.PerformClick();
            }))
            {
                frmCarne.Run(db, Par(db));
                // The success message shown after printing.
                Assert.Contains("Operação concluída!", t.Mensagens);
            }

            string texto = Impresso();
            // The salesperson comes from the items' CODVENDEDOR 3, which maps to collaborator 1
            // through CDVENDEDORES.
            Assert.Contains("Vendedor......: 3 - JOAO VENDEDOR", texto);
            // This screen's output shows the first instalment, 1/2, the one settled on 10/06/2024.
            Assert.Contains("Parcela.........: 1/2", texto);
            Assert.Contains("Juros ao dia (%): 0,0333", texto);
            Assert.Single(texto.Split('\n'), l => l.StartsWith("Recebido dia 10/06/2024"));
        }

        [Fact]
        public void Carne_com_impressora_que_nao_abre_avisa_e_fica_na_tela()
        {
            DatabaseConnection db = Dados();
            // An empty interpreter means the receipt printer cannot be opened.
            db.Executar("UPDATE PARAM_VENDAS SET PEDIDOINTERIMPRNF = ''");
            bool ficou = false;

            using (var t = new Telas().Ao<frmCarne>(f =>
            {
                Telas.Controle<kcmTextBox>(f, "txtCodPedido").Text = "10";
                f.btnConfirmar.PerformClick();
                // Records whether the form stayed open after the failed print.
                ficou = f.Visible;
                // Cancels the form if it stayed open, so frmCarne.Run can return and the test does
                // not hang.
                if (f.Visible) f.btnCancelar.PerformClick();
            }))
            {
                frmCarne.Run(db, Par(db));
                // Exactly one message, the warning, and it is not the success message.
                Assert.Single(t.Mensagens);
                Assert.DoesNotContain("Operação concluída!", t.Mensagens);
            }
            Assert.True(ficou);
        }

        [Fact]
        public void Romaneio_pelo_seu_relatorio()
        {
            DatabaseConnection db = Dados();
            // The romaneio printout loads report 023 from bin/Reports.
            db.Executar("UPDATE PARAM_VENDAS SET REPROMANEIOENTREGA = '" + Dll("023_Reports.dll") + "'");
            db.Executar("INSERT INTO CDENTREGADORES (IDENTREGADOR, DESCRICAO, OBS) VALUES (1, 'ZECA', 'MOTO')");
            // Romaneio 100 is dated inside the June period chosen in the dialog and carries order
            // 10.
            db.Executar("INSERT INTO CDROMANEIO (CODROMANEIO, DHEMISSAO, IDENTREGADOR, OBS) VALUES (100, '2024-06-11 08:00', 1, 'ROTA NORTE')");
            db.Executar("INSERT INTO PEDIDOS_ROMANEIO (CODROMANEIO, CODPEDIDO) VALUES (100, 10)");

            // Two dialogs appear in turn: the output choice, confirmed with its defaults, and then
            // the report's own date filter.
            using (new Telas()
                .Ao<SOLNOREN.Impressao.frmBaseImpressao>(f => f.btnConfirmar.PerformClick())
                .Ao<Form>(f =>
                {
                    Telas.Controle<DateTimePicker>(f, "DataInicial").Value = new DateTime(2024, 6, 1);
                    Telas.Controle<DateTimePicker>(f, "DataFinal").Value = new DateTime(2024, 6, 30);
                    // Confirms a period covering the romaneio date 2024-06-11.
                    Telas.Controle<Button>(f, "ButtonControl1").PerformClick();
                }))
                Assert.True(new ImpressaoRomaneio(db, 100, Par(db)).run());

            string texto = Preview();
            // The text is checked as the report prints it, "Romeneio".
            Assert.Contains("Romeneio: 100", texto);
            Assert.Contains("Entregador : 1 - ZECA", texto);
            Assert.Contains("LIQUIDIFICADOR", texto);
            // With the default output choice only the report ran, so the receipt printer file
            // stays empty.
            Assert.Equal("", Impresso());
        }

        /// <summary>Prints order 10 as the order screens do, ticking the outputs in the dialog; returns the messages shown.</summary>
        static System.Collections.Generic.List<string> ImprimirPedido(DatabaseConnection db, bool dual, bool remota, bool report, enmTipoPedido tipo = enmTipoPedido.PedidoDelivery)
        {
            using (var t = new Telas().Ao<frmImprimirDelivery>(f =>
            {
                // Each flag ticks one output in the order's print dialog: receipt printer, remote
                // printing, or report.
                f.cbDual.Checked = dual;
                f.cbDualRemota.Checked = remota;
                f.cbReport.Checked = report;
                f.btnConfirmar.PerformClick();
            }))
            {
                // Prints order 10; tipo chooses which order kind, and so which report, is used.
                frmImprimirDelivery.ImprimirPedido(db, new dbUtils(db), Par(db), 10, null, tipo);
                // The receipt printing leaves its first progress window open.
                foreach (Form p in Application.OpenForms.OfType<Draberix.Forms.Progress>().ToList()) p.Close();
                // The messages shown during printing, for the caller to assert on.
                return t.Mensagens;
            }
        }

        [Fact]
        public void Pedido_delivery_na_dual()
        {
            DatabaseConnection db = Dados();

            ImprimirPedido(db, true, false, false);

            // Lines are split on Environment.NewLine so that whole lines can be matched exactly.
            string[] linhas = Impresso().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            Assert.Contains("Nr. 10", linhas);
            // Quantity, description and total on one line: 2 x 20 = 40,00, right-aligned.
            Assert.Contains(linhas, l => l.StartsWith("2 x ARROZ 5KG") && l.EndsWith(" 40,00"));
            // The delivery fee of 5 from VLRPGTOTXENTREGA.
            Assert.Contains(linhas, l => l.StartsWith("[+]Tx.Entrega:") && l.EndsWith("R$ 5,00"));
            Assert.Contains(linhas, l => l.StartsWith("TOTAL") && l.EndsWith(" 195,00"));
            // The open instalment as its payment type and due date, 10 July, with its 100,00.
            Assert.Contains(linhas, l => l.StartsWith("BOLETO - 10-jul") && l.EndsWith(" 100,00"));
            // Expects the salesperson on the receipt as "3 - JOAO VENDEDOR", taken from the items'
            // CODVENDEDOR.
            Assert.Contains("Vendedor : 3 - JOAO VENDEDOR", linhas);
        }

        [Fact]
        public void Pedido_vai_so_para_as_saidas_escolhidas()
        {
            DatabaseConnection db = Dados();
            // A spool folder named after this database, recreated empty so the later Single finds
            // only this run's packet.
            string fila = Path.Combine(Path.GetTempPath(), "spool-" + Banco.Nome);
            if (Directory.Exists(fila)) Directory.Delete(fila, true);
            Directory.CreateDirectory(fila);
            // The delivery order report is 015; USACMT is set to 'S' on the same row.
            db.Executar("UPDATE PARAM_VENDAS SET REPORTPEDDELIVERY = '" + Dll("015_Reports.dll") + "', USACMT = 'S'");
            // Remote printing writes its packets into the spool folder.
            db.Executar("UPDATE PARAM_GERAL SET PATHIMPREMOTA = '" + fila + "'");

            // The report gets the order's code.
            ImprimirPedido(db, false, false, true);
            string texto = Preview();
            // The order code as the report prints it, six digits, 10 becoming 000010.
            Assert.Contains("000010", texto);
            Assert.Contains("LIQUIDIFICADOR", texto);

            // The remote printing gets a packet with the order's items in its folder.
            ImprimirPedido(db, false, true, false);
            // Single fails unless exactly one Ped_10*.xml packet was written.
            string pacote = File.ReadAllText(Directory.GetFiles(fila, "Ped_10*.xml").Single());
            Assert.Contains("<Comanda>10</Comanda>", pacote);
            Assert.Contains("ARROZ 5KG", pacote);

            // A corporate order uses the corporate report, which is not configured.
            Assert.Contains("O relatório do pedido corporativo não está configurado. Favor verificar!", ImprimirPedido(db, false, false, true, enmTipoPedido.INI));
            // None of the three runs ticked the receipt printer, so its file stays empty.
            Assert.Equal("", Impresso());
        }

        [Fact]
        public void Comprovante_de_credito_pela_tela_de_reimpressao()
        {
            DatabaseConnection db = Dados();
            bool botaoVisivel = false;

            using (new Telas().Ao<frmImprimirCredito>(f =>
            {
                // The form shrinks as it loads: its print button stays in view.
                botaoVisivel = f.ClientRectangle.Contains(f.btnConfirmar.Bounds);
                f.cbDual.Checked = true;
                f.cbReport.Checked = false;
                f.btnConfirmar.PerformClick();
            }))
                frmImprimirCredito.Run(db, new dbUtils(db), Par(db), Barra);

            Assert.True(botaoVisivel);
            string texto = Impresso();
            Assert.Contains("Cliente.: ANA SILVA", texto);
            Assert.Contains("Valor...: 35,50", texto);
            // The salesperson here is user 1's collaborator, linked in Dados.
            Assert.Contains("JOAO VENDEDOR", texto);
        }

        [Fact]
        public void Comprovante_de_credito_sem_impressora_avisa()
        {
            DatabaseConnection db = Dados();
            // Without an interpreter the receipt printer is unavailable.
            db.Executar("UPDATE PARAM_VENDAS SET PEDIDOINTERIMPRNF = ''");

            using (var t = new Telas().Ao<frmImprimirCredito>(f =>
            {
                f.cbDual.Checked = true;
                f.cbReport.Checked = false;
                f.btnConfirmar.PerformClick();
            }))
            {
                frmImprimirCredito.Run(db, new dbUtils(db), Par(db), Barra);
                // Exactly one message, the printer warning, and nothing written to the file.
                Assert.Equal(new[] { "Impressora não disponível. Favor verificar a configuração da impressora!" }, t.Mensagens);
            }
            Assert.Equal("", Impresso());
        }

        [Fact]
        public void Garantia_dos_itens_com_garantia()
        {
            DatabaseConnection db = Dados();

            using (new Telas().Ao<frmImprimeGarantia>(f =>
            {
                Telas.Controle<kcmTextBox>(f, "txtCodPedido").Text = "10";
                // Focus is moved to the item list before the form is confirmed.
                f.ActiveControl = Telas.Controle<kcmListview>(f, "lstItensPedido");
                f.btnConfirmar.PerformClick();
            }))
            using (var f = new frmImprimeGarantia(db, new dbUtils(db), Par(db)))
                f.Confirmed();

            string texto = Impresso();
            Assert.Contains("Razao Social..: ANA SILVA", texto);
            // The description printed is the product's DESCRNF, not the order item's description.
            Assert.Contains("Descricao....: LIQUIDIFICADOR 220V", texto);
            // Quantity 12 and period MESES from CDPRODUTOS.
            Assert.Contains("Garantia.....: 12 MESES", texto);
            // Rice has a warranty quantity of 0, so it gets no warranty page.
            Assert.DoesNotContain("ARROZ", texto);
        }

        [Fact]
        public void Configuracao_da_impressora_local_gera_seu_arquivo()
        {
            Directory.SetCurrentDirectory(Path.Combine(Banco.Raiz, "bin"));
            // Deleting the file first means the values read by the second form can only come from
            // what the first form saved.
            File.Delete("ConfigPorta.xml");

            using (var f = new frmConfiguraImpLocal())
            {
                f.Show();
                Telas.Controle<TextBox>(f, "kcmTextBox1").Text = "COM2";
                Telas.Controle<ComboBox>(f, "cmbPorta").Text = "IT_DR32";
                f.btnConfirmar.PerformClick();
            }

            using (var f = new frmConfiguraImpLocal())
            {
                f.Show();
                // A new form reloads port and model from ConfigPorta.xml.
                Assert.Equal("COM2", Telas.Controle<TextBox>(f, "kcmTextBox1").Text);
                Assert.Equal("IT_DR32", Telas.Controle<ComboBox>(f, "cmbPorta").Text);
            }
        }

        [Fact]
        public void Impressora_da_estacao_sem_interpretador_pede_o_interpretador_ou_grava_com_o_layout_personalizado()
        {
            Global.Carrega_Config_XML();
            string config = Path.Combine(Application.StartupPath, "Config.xml");
            // The current Config.xml is kept as bytes so the finally block can restore it exactly.
            byte[] anterior = File.ReadAllBytes(config);
            try
            {
                // Starts from a known state: local printer off, default print and CMT settings on.
                Global.Config.EditKey("UsaImpressoraLocal", false);
                Global.Config.EditKey("ImpressaoDefault", true);
                Global.Config.EditKey("ConfigCMTDefault", true);
                using (var t = new Telas())
                using (var f = new frmConfigImpressao())
                {
                    f.Show();
                    Telas.Controle<CheckBox>(f, "chkUsaImpLocal").Checked = true;
                    Telas.Controle<kcmTextBox>(f, "txtPorta").Text = "COM1";
                    Telas.Controle<kcmTextBox>(f, "txtQtdeLInhas").Text = "2";
                    f.btnConfirmar.PerformClick();
                    // Saving a local printer without an interpreter is refused with this single
                    // message.
                    Assert.Equal(new[] { "Falta Preencher:\n \nUm interpretador de impressão;" }, t.Mensagens);

                    // Choosing the custom order layout with its file lets the same form save.
                    Telas.Controle<RadioButton>(f, "rdbPersonalizadoPedido").Checked = true;
                    Telas.Controle<kcmTextBox>(f, "txtArquivoRelatorioPedido").Text = "pedido.awr";
                    f.btnConfirmar.PerformClick();
                }
                // The port and layout file written by the second confirm.
                Assert.Equal("COM1 pedido.awr", Global.Config.Key("PortaImpressao") + " " + Global.Config.Key("ArquivoPersonalizado"));
            }
            finally
            {
                // Restores the file and reloads it, so later tests read the original settings
                // whatever happened above.
                File.WriteAllBytes(config, anterior);
                Global.Carrega_Config_XML();
            }
        }

        [Fact]
        public void Recibo_pelo_modelo_de_tags()
        {
            DatabaseConnection db = Dados();
            string modelo = Path.Combine(Path.GetTempPath(), "modelo-" + Banco.Nome + ".txt");
            // The "#" line is a comment. The loop repeats over the items with a counter and fixed
            // column widths, and TOTALIZACAO prints the total line.
            File.WriteAllLines(modelo, new[] { "# comentario", "Pedido <CODIGO>", "<LOOP:ITENS(@3,DESCRICAO(20),TOTALITEM(10))>", "<TOTALIZACAO>" });

            dualReport.Imprimir(db, new dbUtils(db), 10, modelo);

            string[] linhas = Impresso().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            // CODIGO prints the order code as six digits.
            Assert.Contains("Pedido 000010", linhas);
            // The assertions expect @3 to print the item number as three digits, followed by the
            // description and the total padded to their widths.
            Assert.Contains(linhas, l => System.Text.RegularExpressions.Regex.IsMatch(l, "^001 ARROZ 5KG +40,00$"));
            Assert.Contains(linhas, l => System.Text.RegularExpressions.Regex.IsMatch(l, "^002 LIQUIDIFICADOR +150,00$"));
            // 195,00 is the order's VLRTOTAL including the delivery fee, not the items' 190.
            Assert.Contains("Total: 195,00", linhas);
            Assert.DoesNotContain(linhas, l => l.Contains("comentario"));
        }

        [Fact]
        public void Recibo_pelo_modelo_com_data_formatada()
        {
            DatabaseConnection db = Dados();
            string modelo = Path.Combine(Path.GetTempPath(), "modelo-data-" + Banco.Nome + ".txt");
            File.WriteAllLines(modelo, new[] { "Emitido em <DATA:dd/MM/yyyy>" });

            dualReport.Imprimir(db, new dbUtils(db), 10, modelo);

            // The DATA tag formats the current date with the pattern given after the colon, so the
            // expectation uses today's date.
            Assert.Contains("Emitido em " + DateTime.Today.ToString("dd/MM/yyyy"), Impresso().Split(new[] { Environment.NewLine }, StringSplitOptions.None));
        }
    }
}
