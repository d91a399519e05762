/*
 * Drives frmPedidoDelivery end to end against the database built by Dados. NaTela opens and closes
 * the screen, IT_BINA.Chamar simulates an incoming call, and Tecla and Digitar press keys in its
 * fields. Each dialog the screen opens is answered by the handler registered on Telas with Ao, and
 * Telas also collects the messages shown and, through RespostaPergunta, answers yes/no questions.
 * Once the screen closes, the tests read back PEDIDO, PEDIDOITEM, LANC_FIN, CDPRODUTOS and the
 * printed receipt. The worked prices are pizzas at 40 and 30, a drink at 8 and a zone fee of 5.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Draberix.Controls;
using Draberix.Controls.AccessControl;
using Draberix.Database;
using Draberix.Solus;
using SOLNOREN.PedidoDelivery;
using Stimulsoft.Report;
using Xunit;

namespace SOLNOREN.Tests
{
    /// <summary>
    /// The delivery order screen (frmPedidoDelivery) as the main window opens it, driven as the call centre uses it:
    /// a call comes in through the caller ID, keys are pressed in its fields, its buttons are clicked and the
    /// dialogs that it opens are answered. The receipt printer writes to Dual-TESTE.txt.
    /// </summary>
    public class PedidoDeliveryTests
    {
        /// <summary>
        /// The file the receipt printer of port TESTE writes to; Dados deletes it so each test
        /// reads only its own receipt.
        /// </summary>
        static readonly string Dual = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dual-TESTE.txt");

        /// <summary>
        /// The delivery types ENTREGA and BALCAO, MARIA (phone 1133334444, zone CENTRO with a fee of 5,00), two pizzas
        /// that can be halved, a soft drink, salesperson 1 and cash; orders move stock and post to the finance, caller ID
        /// on, printing to the receipt printer of port TESTE and to report 015.
        /// </summary>
        static DatabaseConnection Dados()
        {
            DatabaseConnection db = Banco.Novo();
            // The bin folder under Banco.Raiz is made the current directory before the
            // configuration below is loaded and saved.
            Directory.SetCurrentDirectory(Path.Combine(Banco.Raiz, "bin"));
            File.Delete(Dual);
            db.Executar("INSERT INTO CDPEDIDOTPENTR (CODTPENTR, DESCRICAO) VALUES (1, 'ENTREGA'), (2, 'BALCAO')");
            db.Executar("INSERT INTO CDZONAS (CODZONA, DESCRICAO, VLR_TXENTREGA) VALUES (1, 'CENTRO', 5)");
            db.Executar("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL, FONE, ENDERECO, NRCASA, BAIRRO, CODZONA) VALUES (1, 'MARIA DA SILVA', '1133334444', 'RUA DAS FLORES', '12', 'CENTRO', 1)");
            db.Executar("INSERT INTO CDUNIDADES (UNIDADE, PERMFRACIONAR) VALUES ('UN', 'N'), ('PZ', 'S')");
            db.Executar("INSERT INTO CDPRODUTOS (CODBARRA, CODPROD, DESCRICAO, DESCRNF, UNIDADE, PRECOVEND, ESTOATU) VALUES " +
                        "('201', 201, 'PIZZA CALABRESA', 'PIZZA CALABRESA', 'PZ', 40, 10), ('202', 202, 'PIZZA MUSSARELA', 'PIZZA MUSSARELA', 'PZ', 30, 10), " +
                        "('301', 301, 'REFRIGERANTE 2L', 'REFRIGERANTE 2L', 'UN', 8, 10)");
            db.Executar("INSERT INTO CDCOLABORADORES (IDCDCOLABORADORES, NOME) VALUES (1, 'JOAO VENDEDOR')");
            db.Executar("INSERT INTO CDVENDEDORES (CODVENDEDOR, IDCDCOLABORADORES) VALUES (1, 1)");
            db.Executar("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (1, 'DINHEIRO')");
            // Orders move stock and post to the finance, and the caller ID uses the BINA module.
            // Receipts go to the printer of port TESTE with no paper advance, and the delivery
            // report comes from the 015 report assembly.
            db.Executar("UPDATE PARAM_VENDAS SET PEDIDOALTERAESTOQUE = 'S', LANCAPEDIDONOFINANCEIRO = 'S', USAIDENTIFICADORCHAMADA = 'S', ITBINA = 'BINA', " +
                        "PEDIDOINTERIMPRNF = 'DARUMA', PEDIDOITPORTA = 'TESTE', DUALQTDEAVANCO = 0, DUALQTDELINHA = 1, REPORTPEDDELIVERY = '" + Path.Combine(Banco.Raiz, "bin", "Reports", "015_Reports.dll") + "'");
            Global.Carrega_Config_XML();
            // Caller ID on without its identification form, receipts on the local dual printer,
            // and no report unless the payment screen asks for one. The keys are saved before
            // Global.Conectar.
            Global.Config.EditKey("AtivarBina", true);
            Global.Config.EditKey("ExibirFormIdentificacao", false);
            Global.Config.EditKey("PedidoDeliveryUsaDual", true);
            Global.Config.EditKey("PedidoDeliveryUsaDualRemota", false);
            Global.Config.EditKey("PedidoDeliveryUsaReport", false);
            Global.Config.Save();
            Global.Conectar(Banco.Argumentos);
            Usr.Codigo = 1;
            return db;
        }

        /// <summary>The screen as the main window opens it, used, and closed (which lets the caller ID go).</summary>
        static void NaTela(Action<frmPedidoDelivery> uso)
        {
            // Opened with code 1 and an access server on Global.db, the connection that Dados
            // made.
            var f = new frmPedidoDelivery(1) { ServerControl = new kcmAccess_Server(Global.db) };
            f.Show();
            // Processes the messages queued by Show, so the screen has finished loading before uso
            // touches it.
            Application.DoEvents();
            // Closing in finally also releases the caller ID when an assertion inside uso fails,
            // so the next test can start its own.
            try { uso(f); }
            finally { f.Close(); f.Dispose(); }
        }

        /// <summary>
        /// Short form of Telas.Controle, which finds a control of the form by its name.
        /// </summary>
        static T C<T>(Form f, string nome) where T : Control { return Telas.Controle<T>(f, nome); }

        /// <summary>A key pressed in a control.</summary>
        internal static void Tecla(Control c, Keys k)
        {
            // OnKeyDown is protected, so it is reached through reflection. The control's KeyDown
            // handlers run as if the key were pressed, but no KeyPress or KeyUp follows.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new KeyEventArgs(k) });
        }

        /// <summary>Text typed in a field of the form, then Enter.</summary>
        static void Digitar(Form f, string campo, string texto)
        {
            Control c = C<Control>(f, campo);
            // The text is set directly, and Enter then makes the field act on it, as when the
            // cashier types and confirms.
            c.Text = texto;
            Tecla(c, Keys.Enter);
        }

        static void Login(Telas t)
        {
            // Registered before the action that asks for a login, such as opening the orders tab;
            // each CustomLogin that opens is answered with the ADMIN user.
            t.Ao<CustomLogin>(l =>
            {
                C<TextBox>(l, "txtUsuario").Text = "ADMIN";
                C<TextBox>(l, "txtSenha").Text = "admin";
                C<Button>(l, "btnConfirmar").PerformClick();
            });
        }

        /// <summary>An order of MARIA for a pizza, half calabresa and half mussarela, as the cashier takes it.</summary>
        static void PedidoMontado(frmPedidoDelivery f)
        {
            // The formatted number finds MARIA, whose phone is stored as 1133334444.
            Global.objDllBina.IT_BINA.Chamar("(11) 3333-4444");
            Digitar(f, "txtCodVendedor", "1");
            // Opens frmMontagemItem, which Montagem answers.
            C<Button>(f, "btnRealizarMontagem").PerformClick();
        }

        static Telas Montagem(Telas t)
        {
            // One half of calabresa (40) and one of mussarela (30), then confirm. With the default
            // settings each half is charged at its own price: 20 + 15 = 35.
            return t.Ao<frmMontagemItem>(m => { Digitar(m, "txtCodBarra", "201"); Digitar(m, "txtCodBarra", "202"); m.btnConfirmar.PerformClick(); });
        }

        [Fact]
        public void Pedido_de_quem_ligou_com_montagem_e_taxa_da_zona_e_gravado_e_impresso()
        {
            DatabaseConnection db = Dados();
            // Payment: 50 handed over, with c/ Report checked so that the delivery report is shown
            // too.
            using (var t = Montagem(new Telas()).Ao<frmPagamentoDelivery>(p => { C<TextBox>(p, "txtValor").Text = "50"; C<CheckBox>(p, "chkReport").Checked = true; p.btnConfirmar.PerformClick(); }))
            NaTela(f =>
            {
                PedidoMontado(f);
                f.btnConfirmar.PerformClick();
            });

            // The items' 35 plus MARIA's zone fee of 5 make 40; paid 50, change 10; the order
            // stays open (AB).
            Assert.Equal("1|40.00|5.00|1|50.00|10.00|AB", db.SQL("SELECT CODCLI || '|' || VLRTOTAL || '|' || VLRPGTOTXENTREGA || '|' || CODZONA || '|' || VLRPAGO || '|' || TROCO || '|' || STATUS FROM PEDIDO").ToString());
            // Each half is 0,5 of a pizza at its own price: 0,5 × 40 = 20 and 0,5 × 30 = 15, both
            // in assembly 1.
            Assert.Equal("201 0.500 20.00 1, 202 0.500 15.00 1", string.Join(", ", db.AsDataset("SELECT CODBARRA || ' ' || QTDE || ' ' || TOTALITEM || ' ' || IDMONTAGEM FROM PEDIDOITEM ORDER BY CODBARRA").Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r[0])));
            // Stock moves by the half sold, 10 − 0,5 = 9,5, and the finance entry for order 1
            // carries its total of 40.
            Assert.Equal(9.5m, db.SQL("SELECT ESTOATU FROM CDPRODUTOS WHERE CODBARRA = '201'").ToDecimal());
            Assert.Equal(40m, db.SQL("SELECT SUM(VLRTITULO) FROM LANC_FIN WHERE IDREF = 1 AND TIPOTRANS = 'C'").ToDecimal());
            string impresso = File.ReadAllText(Dual);
            Assert.Contains("0,5 x PIZZA CALABRESA", impresso);
            Assert.Matches(@"\[\+\]Tx\.Entrega: +R\$ 5,00", impresso);
            Assert.Matches(@"TOTAL +40,00", impresso);
            // The screen's "c/ Report" prints the delivery order's report (REPORTPEDDELIVERY).
            StiPreviewForm relatorio = Application.OpenForms.OfType<StiPreviewForm>().Single();
            Assert.Matches(@"Total Pedido: +40,00", C<TextBox>(relatorio, "txtPaginas").Text);
            relatorio.Close();
        }

        [Fact]
        public void Complemento_de_uma_metade_entra_pela_fracao_dela()
        {
            DatabaseConnection db = Dados();
            // The border is a complement of the PIZZAS group, which both pizzas are moved into.
            db.Executar("INSERT INTO CDGRUPOS (IDGRUPO, CODGENERO, CODGRUPO, GRUPO) VALUES (1, 1, 1, 'PIZZAS')");
            db.Executar("UPDATE CDPRODUTOS SET CODGENERO = 1, CODGRUPO = 1 WHERE CODBARRA IN ('201', '202')");
            db.Executar("INSERT INTO CDPRODUTOS (CODBARRA, CODPROD, DESCRICAO, PRECOVEND) VALUES ('401', 401, 'BORDA CATUPIRY', 5)");
            db.Executar("INSERT INTO CDCOMPLEMENTOGRUPO (IDGRUPO, CODBARRA) VALUES (1, '401')");
            using (var t = Pagamento(new Telas(), "").Ao<frmMontagemItem>(m =>
            {
                Digitar(m, "txtCodBarra", "201");
                Digitar(m, "txtCodBarra", "202");
                // The first item of the assembly, the calabresa half, gets the border.
                C<kcmListview>(m, "lstItens").Items[0].Selected = true;
                // A Telas of its own answers the observation dialog for this click only, checking
                // the first complement.
                using (new Telas().Ao<frmObservacaoItem>(o => { C<ListView>(o, "lstComplementos").Items[0].Checked = true; o.btnConfirmar.PerformClick(); }))
                    C<Button>(m, "btnObservacao").PerformClick();
                m.btnConfirmar.PerformClick();
            }))
            NaTela(f =>
            {
                PedidoMontado(f);
                f.btnConfirmar.PerformClick();
            });

            // The border's 5 goes into the calabresa's price only: 40 + 5 = 45, and its half is
            // 22,50. The mussarela half stays at 30 and 15.
            Assert.Equal("201 45.0000 22.50, 202 30.0000 15.00", string.Join(", ", db.AsDataset("SELECT CODBARRA || ' ' || PRECOVEND || ' ' || TOTALITEM FROM PEDIDOITEM ORDER BY CODBARRA").Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r[0])));
        }

        /// <summary>
        /// With type 1, removing the 40 pizza charges both remaining halves 35 ÷ 2 = 17,50, taking
        /// the higher of 30 and 35. With type 2, removing the 30 pizza charges 17,50, taking the
        /// lower of 40 and 35.
        /// </summary>
        [Theory]
        [InlineData(1, 0, "202 0.500 17.50, 203 0.500 17.50")]
        [InlineData(2, 1, "201 0.500 17.50, 203 0.500 17.50")]
        public void Montagem_pelo_maior_ou_menor_preco_sem_a_parte_que_o_dava_cobra_o_das_que_ficam(int tipoMontagem, int removida, string itens)
        {
            DatabaseConnection db = Dados();
            // A third pizza at 35, so that once one part is removed a higher and a lower price are
            // still left.
            db.Executar("INSERT INTO CDPRODUTOS (CODBARRA, CODPROD, DESCRICAO, DESCRNF, UNIDADE, PRECOVEND, ESTOATU) VALUES ('203', 203, 'PIZZA PORTUGUESA', 'PIZZA PORTUGUESA', 'PZ', 35, 10)");
            db.Executar("UPDATE PARAM_VENDAS SET PEDIDOTIPOMONTAGEMITEM = " + tipoMontagem);
            // Connects again after changing PARAM_VENDAS, so the screen opens on a connection made
            // after the new assembly type is set.
            Global.Conectar(Banco.Argumentos);
            using (var t = Pagamento(new Telas(), "").Ao<frmMontagemItem>(m =>
            {
                Digitar(m, "txtCodBarra", "201");
                Digitar(m, "txtCodBarra", "202");
                Digitar(m, "txtCodBarra", "203");
                // Items are listed in the order typed: index 0 is 201 and index 1 is 202.
                C<kcmListview>(m, "lstItens").Items[removida].Selected = true;
                C<Button>(m, "btnExcluir").PerformClick();
                m.btnConfirmar.PerformClick();
            }))
            NaTela(f =>
            {
                PedidoMontado(f);
                f.btnConfirmar.PerformClick();
            });

            Assert.Equal(itens, string.Join(", ", db.AsDataset("SELECT CODBARRA || ' ' || QTDE || ' ' || TOTALITEM FROM PEDIDOITEM ORDER BY CODBARRA").Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r[0])));
        }

        [Fact]
        public void Montagem_alterada_com_uma_parte_nao_e_confirmada_e_o_pedido_a_mantem()
        {
            Dados();
            int montagens = 0;
            using (var t = new Telas().Ao<frmMontagemItem>(m =>
            {
                // The first opening builds the assembly. The second one comes from the observation
                // button on the order and edits it.
                if (++montagens == 1)
                {
                    Digitar(m, "txtCodBarra", "201");
                    Digitar(m, "txtCodBarra", "202");
                    m.btnConfirmar.PerformClick();
                    return;
                }
                // Removing a half leaves a single part, which the assembly refuses to confirm.
                C<kcmListview>(m, "lstItens").Items[0].Selected = true;
                C<Button>(m, "btnExcluir").PerformClick();
                m.btnConfirmar.PerformClick();
                // The user who still sees the assembly leaves it as it was.
                if (m.DialogResult == DialogResult.None) m.btnCancelar.PerformClick();
            }))
            NaTela(f =>
            {
                PedidoMontado(f);
                // On an assembled item, the observation button reopens the assembly.
                C<kcmListview>(f, "lstItens").Items[0].Selected = true;
                C<Button>(f, "btnObservacao").PerformClick();

                Assert.Contains("É necessário adicionar pelo menos 2 itens para a montagem!", t.Mensagens);
                // The order's list still shows both halves after the refused edit.
                Assert.Equal("201 202", string.Join(" ", C<kcmListview>(f, "lstItens").Items.Cast<ListViewItem>().Select(i => i.Text)));
            });
        }

        [Fact]
        public void Observacao_de_item_de_preco_modificado_mantem_os_complementos_dele()
        {
            DatabaseConnection db = Dados();
            db.Executar("INSERT INTO PEDIDO (CODPEDIDO, CODCLI, STATUS, DTEMISSAO, HREMISSAO, VLRTOTAL, CODTPENTR) VALUES (7, 1, 'AB', CURRENT_DATE, '10:00', 45, 1)");
            // The item was sold at 45 against an original 40 and is marked as modified; a border
            // complement of 5 is stored for it.
            db.Executar("INSERT INTO PEDIDOITEM (CODPEDIDOITEM, CODPEDIDO, CODBARRA, DESCRICAO, UNIDADE, QTDE, PRECOVEND, PRECOVENDORIG, PRECOVENDMODIFICADO, TOTALITEM, STATUS) VALUES (1, 7, '201', 'PIZZA CALABRESA', 'PZ', 1, 45, 40, 'S', 45, 'AB')");
            db.Executar("INSERT INTO PEDIDOITEMCOMPLEMENTO (CODPEDIDOITEMCOMPLEMENTO, CODPEDIDOITEM, CODBARRA, DESCRICAO, QUANTIDADE, PRECO, PRECOTOTAL) VALUES (1, 1, '401', 'BORDA CATUPIRY', 1, 5, 5)");
            using (var t = new Telas().Ao<frmObservacaoItem>(o => o.btnConfirmar.PerformClick()))
            NaTela(f =>
            {
                Digitar(f, "txtCodVendedor", "1");
                Login(t);
                // Tab 1 holds the list of orders, where order 7 is the only row.
                C<TabControl>(f, "tcEdit").SelectedIndex = 1;
                C<kcmListview>(f, "lstPedidos").Items[0].Selected = true;
                C<Button>(f, "btnEditarPedido").PerformClick();
                C<kcmListview>(f, "lstItens").Items[0].Selected = true;
                C<Button>(f, "btnObservacao").PerformClick();

                // Column 9 still shows 45,00 once the observation is confirmed unchanged: neither
                // the modified price nor the complement is lost.
                Assert.Equal("45,00", C<kcmListview>(f, "lstItens").Items[0].SubItems[9].Text);
            });
        }

        [Fact]
        public void Pedido_cancelado_na_aba_de_pedidos_devolve_o_estoque()
        {
            DatabaseConnection db = Dados();
            db.Executar("INSERT INTO PEDIDO (CODPEDIDO, CODCLI, STATUS, DTEMISSAO, HREMISSAO, VLRTOTAL, CODTPENTR) VALUES (7, 1, 'AB', CURRENT_DATE, '10:00', 16, 1)");
            db.Executar("INSERT INTO PEDIDOITEM (CODPEDIDOITEM, CODPEDIDO, CODBARRA, DESCRICAO, QTDE, PRECOVEND, TOTALITEM, STATUS) VALUES (1, 7, '301', 'REFRIGERANTE 2L', 2, 8, 16, 'AB')");
            // A stock of 8 stands for the 10 less the two drinks of order 7.
            db.Executar("UPDATE CDPRODUTOS SET ESTOATU = 8 WHERE CODBARRA = '301'");
            using (var t = new Telas().Ao<frmCancelar_PedidoDelivery>(c => c.btnConfirmar.PerformClick()))
            NaTela(f =>
            {
                Login(t);
                C<TabControl>(f, "tcEdit").SelectedIndex = 1;
                C<kcmListview>(f, "lstPedidos").Items[0].Selected = true;
                f.btnCancelar.PerformClick();
            });

            // Cancelling marks the order CA and puts the 2 drinks back: 8 + 2 = 10.
            Assert.Equal("CA", db.SQL("SELECT STATUS FROM PEDIDO WHERE CODPEDIDO = 7").ToString());
            Assert.Equal(10m, db.SQL("SELECT ESTOATU FROM CDPRODUTOS WHERE CODBARRA = '301'").ToDecimal());
        }

        [Fact]
        public void Pedido_alterado_depois_de_recusar_reiniciar_guarda_a_forma_de_pagamento_dele()
        {
            DatabaseConnection db = Dados();
            db.Executar("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (3, 'A PRAZO')");
            // Counts payment screens: the first one picks A PRAZO, and later ones confirm what
            // they show.
            int pagamentos = 0;
            // The order is paid A PRAZO; the edit's payment screen is confirmed as it opens.
            using (var t = new Telas().Ao<frmPagamentoDelivery>(p => { if (pagamentos++ == 0) Escolher(p, "cbForma", "A PRAZO"); p.btnConfirmar.PerformClick(); }))
            NaTela(f =>
            {
                Global.objDllBina.IT_BINA.Chamar("(11) 3333-4444");
                Digitar(f, "txtCodVendedor", "1");
                // One drink at 8 plus the zone fee of 5 makes 13.
                Digitar(f, "txtCodBarra", "301");
                f.btnConfirmar.PerformClick();
                Login(t);
                C<TabControl>(f, "tcEdit").SelectedIndex = 1;
                C<kcmListview>(f, "lstPedidos").Items[0].Selected = true;
                C<Button>(f, "btnEditarPedido").PerformClick();
                // Refusing the restart question keeps the loaded order; the answer goes back to
                // yes for the questions that follow.
                t.RespostaPergunta = false;
                C<Button>(f, "btnReiniciar").PerformClick();
                t.RespostaPergunta = true;
                f.btnConfirmar.PerformClick();
            });

            // The finance entry keeps form 3, A PRAZO, for 13, and stays open.
            Assert.Equal("3 13.00 AB", db.SQL("SELECT CODFORMA || ' ' || VLRTITULO || ' ' || STATUS FROM LANC_FIN WHERE TIPOTRANS = 'C'").ToString());
        }

        /// <summary>The payment answered with what the customer hands over (nothing: the total) in the first form (cash).</summary>
        static Telas Pagamento(Telas t, string entregue, string desconto = "")
        {
            return t.Ao<frmPagamentoDelivery>(p =>
            {
                C<TextBox>(p, "txtDesconto").Text = desconto;
                C<TextBox>(p, "txtValor").Text = entregue;
                p.btnConfirmar.PerformClick();
            });
        }

        static void Escolher(Form f, string combo, string texto)
        {
            var cb = C<ComboBox>(f, combo);
            // Picks the item whose text matches, so tests name options as the user sees them.
            cb.SelectedItem = cb.Items.Cast<object>().First(i => i.ToString() == texto);
        }

        [Fact]
        public void Balcao_nao_cobra_taxa_e_zona_escolhida_para_cliente_sem_zona_vira_a_dele()
        {
            DatabaseConnection db = Dados();
            // A second customer with no zone.
            db.Executar("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL) VALUES (2, 'JOSE SEM ZONA')");
            using (var t = Pagamento(new Telas(), ""))
            NaTela(f =>
            {
                Digitar(f, "txtCodVendedor", "1");
                Digitar(f, "txtCodCliente", "1");
                // BALCAO charges no delivery fee, so this order is only the drink's 8.
                Escolher(f, "cbTipoEntrega", "BALCAO");
                Digitar(f, "txtCodBarra", "301");
                f.btnConfirmar.PerformClick();

                // A second order on the same screen, after the first one has been saved.
                Digitar(f, "txtCodCliente", "2");
                Escolher(f, "cbZona", "CENTRO");
                Digitar(f, "txtCodBarra", "301");
                f.btnConfirmar.PerformClick();
                Assert.Contains("Este cliente não possui zona cadastrada! Deseja gravar esta zona como padrão para este cliente ?", t.Mensagens);
            });

            // 8 with no fee at the counter; 8 + the CENTRO fee of 5 = 13 once the zone is chosen.
            Assert.Equal("8.00 0.00, 13.00 5.00", string.Join(", ", db.AsDataset("SELECT VLRTOTAL || ' ' || VLRPGTOTXENTREGA FROM PEDIDO ORDER BY CODPEDIDO").Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r[0])));
            // Customer 2 now holds zone 1, the one chosen on the screen.
            Assert.Equal(1, db.SQL("SELECT CODZONA FROM CDCLIENTES WHERE CODCLI = 2").ToInt());
        }

        [Fact]
        public void Numero_desconhecido_cadastra_o_cliente_e_ligacao_durante_o_pedido_e_ignorada()
        {
            DatabaseConnection db = Dados();
            using (var t = new Telas().Ao<frmCliente>(c =>
            {
                C<TextBox>(c, "txtRAZAOSOCIAL").Text = "JOSE NOVO";
                C<TextBox>(c, "txtENDENTRG").Text = "RUA DAS FLORES";
                C<TextBox>(c, "txtNRCASAENTR").Text = "12";
                C<TextBox>(c, "txtBAIRROENTRG").Text = "CENTRO";
                c.btnConfirmar.PerformClick();
            }))
            NaTela(f =>
            {
                // The unknown number opens frmCliente, answered with JOSE NOVO's data. The second
                // call comes while that order is on screen.
                Global.objDllBina.IT_BINA.Chamar("(11) 5555-6666");
                Global.objDllBina.IT_BINA.Chamar("(11) 3333-4444");

                // The screen still shows JOSE NOVO, not MARIA, who owns the second number.
                Assert.Equal("JOSE NOVO", C<Label>(f, "lblRazaoSocial").Text);
            });

            // The new customer is saved with the calling number in digits only.
            Assert.Equal("1155556666 RUA DAS FLORES 12 CENTRO", db.SQL("SELECT FONE || ' ' || ENDENTRG || ' ' || NRCASAENTR || ' ' || BAIRROENTRG FROM CDCLIENTES WHERE RAZAOSOCIAL = 'JOSE NOVO'").ToString());
        }

        [Fact]
        public void Sem_estoque_o_pedido_so_e_gravado_com_a_senha_do_administrador()
        {
            DatabaseConnection db = Dados();
            // Stock checking is on and only 1 drink is left, against an order for 2.
            db.Executar("UPDATE PARAM_VENDAS SET CHECARESTQPEDVENDA = 'S'");
            db.Executar("UPDATE CDPRODUTOS SET ESTOATU = 1 WHERE CODBARRA = '301'");
            Global.Conectar(Banco.Argumentos);
            // The administrator prompt is cancelled, so the shortage is not overridden.
            using (var t = new Telas().Ao<LoginAdm>(l => l.DialogResult = DialogResult.Cancel))
            NaTela(f =>
            {
                Global.objDllBina.IT_BINA.Chamar("(11) 3333-4444");
                Digitar(f, "txtCodVendedor", "1");
                // The quantity comes before the asterisk, the barcode after it.
                Digitar(f, "txtCodBarra", "2*301");
                f.btnConfirmar.PerformClick();

                Assert.Contains(t.Mensagens, m => m.StartsWith("ESTOQUE INSUFICIENTE\n301 => REFRIGERANTE 2L"));
            });

            // No order is saved.
            Assert.Equal(0, db.SQL("SELECT COUNT(*) FROM PEDIDO").ToInt());
        }

        [Fact]
        public void Desconto_do_pagamento_e_rateado_nos_itens_e_o_que_passa_do_total_e_troco()
        {
            DatabaseConnection db = Dados();
            // 60 handed over with a discount of 5,60.
            using (var t = Pagamento(new Telas(), "60", "5,60"))
            NaTela(f =>
            {
                Global.objDllBina.IT_BINA.Chamar("(11) 3333-4444");
                Digitar(f, "txtCodVendedor", "1");
                Digitar(f, "txtCodBarra", "2*301");
                Digitar(f, "txtCodBarra", "201");
                f.btnConfirmar.PerformClick();
            });

            // 2 drinks at 8 and the pizza at 40 make 56, and the fee of 5 brings it to 61. Less
            // 5,60 that is 55,40, and 60 − 55,40 leaves 4,60 change.
            Assert.Equal("55.40|5.60|60.00|4.60", db.SQL("SELECT VLRTOTAL || '|' || VLRDESC || '|' || VLRPAGO || '|' || TROCO FROM PEDIDO").ToString());
            // The discount is 10% of the items' 56 and is spread by each item's value: 4,00 on the
            // 40 pizza and 1,60 on the 16 of drinks. The fee gets none.
            Assert.Equal("201 4.0000 36.00, 301 1.6000 14.40", string.Join(", ", db.AsDataset("SELECT CODBARRA || ' ' || VLRDESC || ' ' || TOTALITEM FROM PEDIDOITEM ORDER BY CODBARRA").Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r[0])));
            // The payment row stores the amount due and, separately, the amount handed over.
            Assert.Equal("55.40 60.00", db.SQL("SELECT VLRFORMAPGTO || ' ' || VLRFORMAPGTO_USER FROM PEDIDOFORMAPGTO").ToString());
        }

        [Fact]
        public void Preco_digitado_vale_pela_quantidade_dele_e_abaixo_do_desconto_maximo_pede_o_administrador()
        {
            DatabaseConnection db = Dados();
            // Discounts over 10% need an administrator; the connection is made again after the
            // change.
            db.Executar("UPDATE PARAM_GERAL SET DESCONTOMAXIMOPERMITIDO = 10");
            Global.Conectar(Banco.Argumentos);
            using (var t = Pagamento(new Telas(), "").Ao<LoginAdm>(l => l.DialogResult = DialogResult.Cancel))
            NaTela(f =>
            {
                Global.objDllBina.IT_BINA.Chamar("(11) 3333-4444");
                Digitar(f, "txtCodVendedor", "1");
                // Quantity 0,5 at a typed price of 36 for the mussarela: 0,5 × 36 = 18. That is
                // above its price of 30, so there is no discount to check.
                Digitar(f, "txtCodBarra", "0,5*36:202");
                // 35 for the calabresa at 40 is a 12,5% discount, over the 10% allowed, and the
                // administrator prompt is cancelled.
                Digitar(f, "txtCodBarra", "35:201");
                // A quantity that three decimal places make zero can't be added.
                Digitar(f, "txtCodBarra", "0,0001*201");
                f.btnConfirmar.PerformClick();

                Assert.Contains("O valor é maior do que o desconto máximo permitido.\nInforme uma senha de administrador para prosseguir!", t.Mensagens);
                Assert.Contains("Ocorreu um erro ao tentar adicionar este item!\nUm log de erro foi gerado!", t.Mensagens);
            });

            // The calabresa is kept at its own 40 for 1 unit, the mussarela at 18 for 0,5, and the
            // zero quantity adds no row.
            Assert.Equal("201 1.000 40.00, 202 0.500 18.00", string.Join(", ", db.AsDataset("SELECT CODBARRA || ' ' || QTDE || ' ' || TOTALITEM FROM PEDIDOITEM ORDER BY CODBARRA").Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r[0])));
        }

        [Fact]
        public void So_pedido_aberto_e_baixado_na_aba_de_pedidos()
        {
            DatabaseConnection db = Dados();
            // Order 8 is open (AB); order 9 is already settled (BT).
            db.Executar("INSERT INTO PEDIDO (CODPEDIDO, CODCLI, STATUS, DTEMISSAO, HREMISSAO, VLRTOTAL) VALUES (8, 1, 'AB', CURRENT_DATE, '10:00', 8), (9, 1, 'BT', CURRENT_DATE, '11:00', 8)");
            db.Executar("INSERT INTO PEDIDOITEM (CODPEDIDOITEM, CODPEDIDO, CODBARRA, QTDE, TOTALITEM, STATUS) VALUES (1, 8, '301', 1, 8, 'AB'), (2, 9, '301', 1, 8, 'BT')");
            // Each frmBaixaPedido is confirmed as soon as it opens.
            using (var t = new Telas().Ao<frmBaixaPedido>(b => b.btnConfirmar.PerformClick()))
            NaTela(f =>
            {
                Login(t);
                C<TabControl>(f, "tcEdit").SelectedIndex = 1;
                var pedidos = C<kcmListview>(f, "lstPedidos");
                pedidos.Items.Cast<ListViewItem>().First(i => i.Text == "9").Selected = true;
                C<Button>(f, "btnBaixarPedido").PerformClick();
                Assert.Contains("Só é permitido baixar pedidos abertos!", t.Mensagens);

                pedidos.Items.Cast<ListViewItem>().First(i => i.Text == "8").Selected = true;
                C<Button>(f, "btnBaixarPedido").PerformClick();
            });

            // Only order 8 moves from AB to BT.
            Assert.Equal("BT", db.SQL("SELECT STATUS FROM PEDIDO WHERE CODPEDIDO = 8").ToString());
        }

        [Fact]
        public void Vendedor_com_senha_so_vale_com_a_senha_certa()
        {
            DatabaseConnection db = Dados();
            db.Executar("UPDATE PARAM_VENDAS SET PEDIDOPEDESENHAVENDEDOR = 'S'");
            // The password is stored encrypted with Crypto; the prompt is typed the plain 123.
            db.Executar("UPDATE CDVENDEDORES SET SENHA = '" + Draberix.Security.Criptografy.Crypto("123") + "' WHERE CODVENDEDOR = 1");
            Global.Conectar(Banco.Argumentos);
            // The prompt first gets a wrong password, then the right one, without being reopened.
            using (var t = new Telas().Ao<SOLNOREN.Venda.Pedido._PedDelivery.frmPedeVendedorSenha>(v =>
            {
                C<TextBox>(v, "txtCodVendedor").Text = "1";
                C<TextBox>(v, "txtSenha").Text = "999";
                v.btnConfirmar.PerformClick();
                C<TextBox>(v, "txtSenha").Text = "123";
                v.btnConfirmar.PerformClick();
            }))
                NaTela(f =>
                {
                    Digitar(f, "txtCodVendedor", "1");

                    Assert.Contains("A senha do vendedor está incorreta. Favor verificar!", t.Mensagens);
                    Assert.Equal("JOAO VENDEDOR", C<Label>(f, "lblDescrVendedor").Text);
                    // The screen shows the salesperson's name, and ValidouVendedor records that
                    // the password check passed.
                    Assert.True(f.SenhaVendedor.ValidouVendedor);
                });
        }

        [Fact]
        public void Opcoes_da_identificacao_de_chamada_gravadas_voltam_ao_reabrir()
        {
            Dados();
            // Confirm stores the options, and a new instance of the form must show them again.
            using (var f = new frmConfigIdentificacaoChamada())
            {
                f.Show();
                C<CheckBox>(f, "chkIniciarPedidoAtivado").Checked = false;
                C<CheckBox>(f, "chkFormIdChamada").Checked = true;
                f.btnConfirmar.PerformClick();
            }

            using (var f = new frmConfigIdentificacaoChamada())
            {
                f.Show();
                Assert.False(C<CheckBox>(f, "chkIniciarPedidoAtivado").Checked);
                Assert.True(C<CheckBox>(f, "chkFormIdChamada").Checked);
            }
        }
    }
}
