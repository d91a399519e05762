/*
 * Drives the orders tab of the delivery order form. It lists recent orders from ListaAba2UltPeds,
 * colours each row by status and shows the items of a chosen order. Before an order is reopened
 * for editing, it asks for a permission login, then checks that no finance titles are settled and
 * that every product still exists. It also fills the zone and delivery-type combos, adds assembled
 * items through rotinaAddItem and prints or reprints orders. It wires the Bina phone events to a
 * client lookup, and reverses discounts and surcharges on this.bs, the order in memory. Reversals
 * run in a fixed order: item discounts, then item surcharges, then ZerarPedido rebuilds the order
 * totals from the restored item totals.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Sql_Assistant;
using Draberix.Class;
using Draberix.Controls;
using Draberix.Solus;
using Draberix.Solus.Data;
using Draberix.Models;
using Draberix.Serialization;
using Draberix.Dialog;
using SOLNOREN.Desconto;

namespace SOLNOREN.PedidoDelivery
{
    public partial class frmPedidoDelivery
    {
        /// <summary>
        /// Returns true once chamarLogin yields a non-empty result for the order-settling
        /// permission, and false when Usuario, read back from the local login object, is null.
        /// Usuario starts as "a" but is overwritten before the loop tests it.
        /// </summary>
        private Boolean validaBaixarPedido()
        {
            String retorno = "";
            String Usuario = "a";
            Login login = new Login(Global.db, Global.dbu);
            login.Usuario = null;
            retorno = chamarLogin("SOLNOREN.Menus.Modulo.Pedidos.Baixar Pedido");
            // The loop below runs only while this value is non-null; a null here skips straight to
            // the false result.
            Usuario = login.Usuario;
            while (Usuario != null)
            {
                if (retorno != "")
                {
                    // A permission found on the first prompt allows the action at once, without a
                    // warning.
                    return true;
                }
                else
                {
                    // The permission prompt repeats until a login returns both a permission and a
                    // user. The nested loop leaves through the return below, or when the login is cancelled.
                    while (retorno == "" && Usuario != null)
                    {
                        Msg.Warning("Insira usuário com permissão");
                        login.Usuario = null;
                        retorno = chamarLogin("SOLNOREN.Menus.Modulo.Pedidos.Baixar Pedido");
                        Usuario = login.Usuario;
                        login.Usuario = null;
                        if (retorno != "" && Usuario != null)
                        {
                            return true;
                        }
                    }

                }
            }

            return false;
        }

        /// <summary>
        /// Reopens the selected order in the edit tab. An order qualifies only if its status is
        /// "AB", none of its finance titles are settled and all of its barcodes still exist in
        /// CDPRODUTOS.
        /// </summary>
        private void EditarPedido()
        {
            if (this.lstPedidos.SelectedItems.Count > 0)
            {
                // Items already in lstItensPedido belong to an order not yet saved, and opening
                // another order discards them. If the user declines, the view returns to the edit
                // tab and nothing is loaded.
                if (this.lstItens.Items.Count > 0)
                {
                    if (!Msg.Question("O Pedido nº " + this.lblNrPedido.Text + " ainda não foi gravado!\r\nAbrir outro pedido no modo de edição, irá cancelar o pedido " + this.lblNrPedido.Text + ".\r\n\n Deseja continuar?"))
                    {
                        this.tcEdit.SelectedIndex = 0;
                        return;
                    }
                }
                // codPedido is a form field and is set before the status checks, so it holds the
                // selected code even when editing is then refused.
                codPedido = ConvertValue.ToInt(this.lstPedidos.SelectedItems[0].SubItems[0].Text);
                string respSql = Global.db.SQL("SELECT STATUS FROM PEDIDO WHERE CODPEDIDO = " + Global.dbu.QuotedStr(codPedido.ToString())).ToString();
                if (respSql == "AB")
                {
                    // Finance entries are linked by IDREF to the order code and by IDLANCTELAS
                    // 'P'. A status of BT or BP counts as a settled title, fully or partly, and
                    // either one blocks editing.
                    DataSet lanc_fin_P = Global.db.AsDataset("SELECT * FROM LANC_FIN WHERE IDREF = " + codPedido + " AND IDLANCTELAS ='P' AND (STATUS = 'BT' OR STATUS = 'BP')");
                    if (lanc_fin_P.Tables.Count > 0 && lanc_fin_P.Tables[0].Rows.Count > 0)
                    {
                        string mensagem = "Não é permitido alterar um pedido com títulos total ou parcialmente baixados.\r\nPara isto, deve-se estornar ou cancelar estes títulos no módulo financeiro.\r\n";

                        // The message uses the singular wording when exactly one title is found.
                        // It then appends one "Título / Valor" line per title, with line breaks
                        // between them but not after the last.
                        if (lanc_fin_P.Tables[0].Rows.Count == 1)
                        {
                            mensagem = "Não é permitido alterar um pedido com título total ou parcialmente baixado.\r\nPara isto, deve-se estornar ou cancelar este título no módulo financeiro.\r\n";
                        }
                        for (int NroLancFinP = 0; NroLancFinP < lanc_fin_P.Tables[0].Rows.Count; NroLancFinP++)
                        {
                            mensagem = mensagem + "-> Título: " + ConvertValue.ToString("NRTITULO", NroLancFinP, lanc_fin_P)
                                    + "   Valor: R$ " + ConvertValue.ToDecimal("VLRTITULO", NroLancFinP, lanc_fin_P).ToString("0.00#,##");
                            if (NroLancFinP != (lanc_fin_P.Tables[0].Rows.Count - 1))
                            {
                                mensagem = mensagem + "\r\n";
                            }

                        }
                        Msg.Information(mensagem);
                    }
                    else
                    {
                        // Any item whose barcode is no longer in CDPRODUTOS leaves a non-empty
                        // result here, and editing is refused. The check runs only after the
                        // finance check has passed.
                        string codbarra = Global.db.SQL("SELECT CODBARRA FROM PEDIDOITEM WHERE CODPEDIDO =" + codPedido.ToString() + " AND CODBARRA NOT IN (SELECT CODBARRA FROM CDPRODUTOS)").ToString();
                        if (codbarra != "")
                        {
                            Msg.Information("Não é possível alterar o pedido nº " + codPedido + ", pois ele contém produtos não localizados no cadastrado atual!");
                            return;
                        }
                        // CarregaDados loads the order. The tab switch, focus on the delivery
                        // type, and the Edit and Update states come afterwards, so later saves go
                        // through as an update.
                        CarregaDados();
                        this.tcEdit.SelectedIndex = 0;
                        this.cbTipoEntrega.Select();
                        this.StatusForm = Draberix.Models.enmStatusForm.Edit;
                        CrudTipo = enmCrud.Update;
                    }
                }
                else
                {
                    Msg.Warning("Só é permitido a alteração de pedidos abertos!");
                }
            }
            else
            {
                Msg.Information("Selecione um pedido para editar!");
            }
        }

        /// <summary>
        /// Rebuilds lstPedidos from ListaAba2UltPeds: columns first, then one row per order, then a
        /// second pass that sets each row's text colour from the order status.
        /// </summary>
        private void PesquisaAba2Pedidos()
        {
            this.lstPedidos.Clear();
            this.lstPedidos.AddColumn("Código", "CODPEDIDO", 50, "", HorizontalAlignment.Right);
            this.lstPedidos.AddColumn("Data", "DATA", 50, "dd/MM", HorizontalAlignment.Center);
            this.lstPedidos.AddColumn("Hora", "HORA", 55, "HH:mm", HorizontalAlignment.Right);
            this.lstPedidos.AddColumn("Nome", "RAZAOSOCIAL", 170, "", HorizontalAlignment.Left);
            this.lstPedidos.AddColumn("Valor", "VLRTOTAL", 60, SOLNOREN.VDA.fnc.RetMascara(Global.par.Geral.DigitsPrecoVenda), HorizontalAlignment.Right);
            this.lstPedidos.AddColumn("Observação", "OBS", 170, "", HorizontalAlignment.Left);
            this.lstPedidos.AddColumn("Tipo Entrega", "DESCRICAO", 75, "", HorizontalAlignment.Right);
            this.lstPedidos.AddColumn("Endereço", "ENDERECO", 370, "", HorizontalAlignment.Left);
            this.lstPedidos.AddColumn("Zona", "NOMEZONA", 80);
            this.lstPedidos.AddColumn("Entregador", "NOMEENTREGADOR", 90);
            this.lstPedidos.AddColumn("Saída", "HRENTREGA", 55, "", HorizontalAlignment.Right);
            // The status column is narrower when the list holds more than 11 orders.
            this.lstPedidos.AddColumn("Status Mov.", (ListaAba2UltPeds.Count > 11 ? 93 : 108), "", HorizontalAlignment.Right);
            // The progress bar goes up by one per row added and is reset to zero after colouring.
            pbPedidos.Maximum = ListaAba2UltPeds.Count;
            for (int ct = 0; ct < ListaAba2UltPeds.Count; ct++)
            {
                this.lstPedidos.AddItems(
                    ListaAba2UltPeds[ct].CodPedido.ToString(),
                    ListaAba2UltPeds[ct].Data.ToString(),
                    ListaAba2UltPeds[ct].Hora.ToString(),
                    ListaAba2UltPeds[ct].RazaoSocial,
                    ListaAba2UltPeds[ct].VlrTotal.ToString(),
                    ListaAba2UltPeds[ct].Obs.ToString(),
                    ListaAba2UltPeds[ct].Descricao,
                    ListaAba2UltPeds[ct].Endereco,
                    ListaAba2UltPeds[ct].Zona,
                    ListaAba2UltPeds[ct].Entregador,
                    ListaAba2UltPeds[ct].HrEntrega,
                    ListaAba2UltPeds[ct].StatusMovimentacao
                );
                pbPedidos.Value++;
            }

            // Colour rule: CA is Peru, AB is Blue, BT is Red, and any other status stays Black. A
            // row is matched by the order code in its first cell, and the first match wins.
            for (int ct = 0; ct < ListaAba2UltPeds.Count; ct++)
            {
                System.Drawing.Color cor = System.Drawing.Color.Black;
                if (ListaAba2UltPeds[ct].Status == "CA")
                {
                    cor = System.Drawing.Color.Peru;
                }
                else if (ListaAba2UltPeds[ct].Status == "AB")
                {
                    cor = System.Drawing.Color.Blue;
                }
                else if (ListaAba2UltPeds[ct].Status == "BT")
                {
                    cor = System.Drawing.Color.Red;
                }

                for (int i = 0; i < lstPedidos.Items.Count; i++)
                {
                    if (lstPedidos.Items[i].SubItems[0].Text == ListaAba2UltPeds[ct].CodPedido.ToString())
                    {
                        lstPedidos.Items[i].ForeColor = cor;
                        break;
                    }
                }
            }
            pbPedidos.Value = 0;
            lblTotalPedidos.Text = ListaAba2UltPeds.Count.ToString();
        }

        /// <summary>
        /// Reloads ListaAba2ItensPedido with the items of order codped and then redraws
        /// lstItensPedido. The left joins keep items that have no vendor or collaborator. With no
        /// rows, the list is cleared but the list view is not redrawn.
        /// </summary>
        private void filtrarItensUltPed(int codped)
        {
            ListaAba2ItensPedido.Clear();
            DataSet ret = Global.db.AsDataset("SELECT I.CODPEDIDOITEM, I.CODBARRA, I.DESCRICAO, I.OBS, I.UNIDADE, I.QTDE, I.PRECOVEND,I.TOTALITEM" +
                                              ", I.CODVENDEDOR, C.NOME FROM PEDIDOITEM I LEFT JOIN CDVENDEDORES V ON (V.CODVENDEDOR = I.CODVENDEDOR) LEFT JOIN CDCOLABORADORES C ON (C.IDCDCOLABORADORES = V.IDCDCOLABORADORES) " +
                                              "WHERE CODPEDIDO = " + codped);
            if (ret.Tables.Count > 0 && ret.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ret.Tables[0].Rows.Count; i++)
                {
                    ListaAba2ItensPedido.Add(new cls_Aba2ItensPedido(ConvertValue.ToString("CODBARRA", i, ret), ConvertValue.ToString("DESCRICAO", i, ret),
                                                                   ConvertValue.ToString("OBS", i, ret), ConvertValue.ToString("UNIDADE", i, ret),
                                                                   ConvertValue.ToDecimal("QTDE", i, ret), ConvertValue.ToDecimal("PRECOVEND", i, ret),
                                                                   ConvertValue.ToDecimal("TOTALITEM", i, ret), ConvertValue.ToString("NOME", i, ret)));
                }
                PreencheListAba2ItensPedido();


            }
        }

        /// <summary>
        /// Draws ListaAba2ItensPedido into lstItensPedido. The guard tests the orders list,
        /// ListaAba2UltPeds, not the items list, so nothing is drawn while no orders are loaded.
        /// </summary>
        private void PreencheListAba2ItensPedido()
        {
            lstItensPedido.Items.Clear();
            if (ListaAba2UltPeds.Count > 0)
            {
                for (int i = 0; i < ListaAba2ItensPedido.Count; i++)
                {
                    lstItensPedido.AddItems(
                    ListaAba2ItensPedido[i].CODBARRA,
                    ListaAba2ItensPedido[i].DESCRICAO,
                    ListaAba2ItensPedido[i].OBS,
                    ListaAba2ItensPedido[i].UNIDADE,
                    ListaAba2ItensPedido[i].QTDE.ToString(),
                    ListaAba2ItensPedido[i].PRECOVEND.ToString(),
                    ListaAba2ItensPedido[i].TOTALITEM.ToString(),
                    ListaAba2ItensPedido[i].NOME
                    );
                }
            }
        }

        /// <summary>
        /// Calls EditarPedido straight away when verificaPermEditarPedido is set. Otherwise it asks
        /// for the "Editar Pedido" permission, using the same prompt and retry pattern as
        /// validaBaixarPedido.
        /// </summary>
        private void validaEditarPedido()
        {
            String retorno = "";
            String Usuario = "a";
            Login login = new Login(Global.db, Global.dbu);
            login.Usuario = null;
            if (verificaPermEditarPedido)
            {
                EditarPedido();
            }
            else
            {
                retorno = chamarLogin("SOLNOREN.Formulários.Pedido Delivery.Editar Pedido");
                Usuario = login.Usuario;
                while (Usuario != null)
                {
                    if (retorno != "")
                    {
                        EditarPedido();
                        // The break leaves the outer loop after a first-try success. Without it,
                        // the loop would call EditarPedido again on each pass.
                        break;
                    }
                    else
                    {
                        while (retorno == "" && Usuario != null)
                        {
                            Msg.Warning("Insira usuário com permissão");
                            login.Usuario = null;
                            retorno = chamarLogin("SOLNOREN.Formulários.Pedido Delivery.Editar Pedido");
                            Usuario = login.Usuario;
                            login.Usuario = null;
                            if (retorno != "" && Usuario != null)
                            {
                                EditarPedido();
                                // Setting Usuario to null ends both the retry loop and the outer
                                // loop after a successful edit.
                                Usuario = null;
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Builds a comparer for clicks on a lstPedidos column: column 0 (code) sorts as int,
        /// column 1 (date) as DateTime, and every other column as string. The direction comes from
        /// the sortOrder field.
        /// </summary>
        private ListViewItemComparer GetListViewSorter(int columnIndex)
        {
            Type type = typeof(string);
            if (columnIndex == 0)
            {
                type = typeof(int);
            }

            if (columnIndex == 1)
            {
                type = typeof(DateTime);
            }

            ListViewItemComparer comparer = new ListViewItemComparer(columnIndex, type, this.sortOrder);
            return comparer;
        }

        /// <summary>
        /// Fills cbZona with the active zones, ordered by description, and records in
        /// _zonavinculada whether the client in txtCodCliente has a zone. Any exception is
        /// swallowed and leaves the combo as far as it got.
        /// </summary>
        private void PreencheZona()
        {
            try
            {
                _zonavinculada = true;
                // An empty result means the client has no zone, so the combo is left blank below.
                string CodZonaCli = Global.db.SQL("SELECT Z.CODZONA FROM CDZONAS Z  INNER JOIN CDCLIENTES C ON(Z.CODZONA = C.CODZONA) WHERE C.CODCLI = " + txtCodCliente.AsInt.ToString() + " ORDER BY Z.DESCRICAO").ToString();
                if (CodZonaCli == "")
                {
                    _zonavinculada = false;
                }
                DataSet rs = Global.db.AsDataset(" SELECT DISTINCT CODZONA, DESCRICAO FROM CDZONAS  WHERE INATIVO = 'N'  ORDER BY DESCRICAO ");
                this.cbZona.Items.Clear();
                ListaZona.Clear();
                for (int i = 0; i < rs.Tables[0].Rows.Count; i++)
                {
                    ItemZona it = new ItemZona(ConvertValue.ToInt("CODZONA", i, rs), ConvertValue.ToString("DESCRICAO", i, rs));
                    ListaZona.Add(it);
                    this.cbZona.Items.Add(it);
                }

                // The linked zone is looked up by code in ListaZona, which runs parallel to
                // cbZona.Items, so the list index is also the combo index. For example, client
                // zone 7 with the list [3, 7, 9] selects index 1. A zone that is missing from the
                // list, such as an inactive one, falls back to the first entry.
                if (this.txtCodCliente.Text != "" && _zonavinculada)
                {
                    int cod = ConvertValue.ToInt(CodZonaCli);
                    int idx = ListaZona.FindIndex(delegate (ItemZona met) { return (met.Cod == cod); });
                    this.cbZona.SelectedIndex = (idx < 0 ? 0 : idx);
                }
                else
                {
                    this.cbZona.SelectedIndex = -1;
                    this.cbZona.Text = "";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reloads the delivery types into cbTipoEntrega and the parallel list LstTipoEntrega, then
        /// selects the first entry if there is one. Errors are swallowed.
        /// </summary>
        private void PreencheTipoEntrega()
        {
            try
            {
                DataSet rs = Global.db.AsDataset("SELECT CODTPENTR, DESCRICAO FROM CDPEDIDOTPENTR");
                if (rs.Tables.Count > 0)
                {
                    this.cbTipoEntrega.Items.Clear();
                    LstTipoEntrega.Clear();
                    for (int i = 0; i < rs.Tables[0].Rows.Count; i++)
                    {
                        ItemZonaTpEntr it = new ItemZonaTpEntr(ConvertValue.ToInt("CODTPENTR", i, rs), ConvertValue.ToString("DESCRICAO", i, rs));
                        LstTipoEntrega.Add(it);
                        this.cbTipoEntrega.Items.Add(it);
                    }
                    if (this.cbTipoEntrega.Items.Count > 0)
                    {
                        this.cbTipoEntrega.SelectedIndex = 0;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the delivery-person form for the selected order unless its status is "CA". When
        /// that form is confirmed, the order list is reloaded so the changed delivery data shows.
        /// </summary>
        private void EditarEntrega()
        {
            try
            {
                DateTime hoje = Global.db.DateTimeServer();
                if (this.lstPedidos.SelectedItems.Count > 0)
                {
                    int cod = ConvertValue.ToInt(this.lstPedidos.SelectedItems[0].SubItems[0].Text);
                    string StatusPed = Global.db.SQL("SELECT STATUS FROM PEDIDO WHERE CODPEDIDO = " + Global.dbu.QuotedStr(cod.ToString())).ToString();
                    if (StatusPed != "CA")
                    {
                        frmEntregador formEnt = new frmEntregador();
                        formEnt.CodPedido = cod;
                        if (formEnt.Confirmed())
                        {
                            filtrarUltimosAba2();
                        }
                    }
                    else
                    {
                        Msg.Warning("Não é possível editar dados de entrega para pedidos cancelados!");
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs the assembly dialog for assembly idx and adds its confirmed lines to the current
        /// order through rotinaAddItem. In Edit mode, the dialog starts from this.bs.PedidoItens.
        /// isMontagem stays true while the lines are added.
        /// </summary>
        private void PreencheMontagem(bool modoAlter, int idx)
        {
            try
            {
                frmMontagemItem fIgredientes = new frmMontagemItem(idx, idOrigem);
                if (modoAlter)
                {
                    fIgredientes.StatusForm = Draberix.Models.enmStatusForm.Edit;
                    fIgredientes.pedido.PedidoItens = this.bs.PedidoItens;
                }
                else
                {
                    fIgredientes.StatusForm = Draberix.Models.enmStatusForm.Insert;
                }
                if (fIgredientes.Confirmed())
                {
                    IdMontagemAtual = idx;
                    isMontagem = true;
                    if (fIgredientes.StatusForm == Draberix.Models.enmStatusForm.Insert)
                    {
                        IdMaxMontagem++;
                    }
                    else if (fIgredientes.StatusForm == Draberix.Models.enmStatusForm.Edit)
                    {
                        removeItemPorIDMONTAGEM(idx);
                    }

                    foreach (bsPEDIDOITEM item in fIgredientes.pedido.PedidoItens)
                    {
                        // setarObjProduto loads _objProduto for this barcode. The fields set next,
                        // including the count of lines in the assembly, are copied into
                        // dadosItens, which rotinaAddItem consumes.
                        setarObjProduto(item.Tab.CODBARRA);

                        _objProduto.Flags.QtdItensMontagem = fIgredientes.pedido.PedidoItens.Count;
                        _objProduto.Obs = item.Tab.OBS;
                        // A new assembly tags its lines with IdMaxMontagem. An edited assembly
                        // keeps its own ID, idx.
                        _objProduto.IdMontagem = (fIgredientes.StatusForm == Draberix.Models.enmStatusForm.Edit ? idx : IdMaxMontagem);

                        dadosItens = new DadosItens(item.Tab.CODVENDEDOR, _objProduto, item.Tab.CODBARRA,
                                                     item.Tab.QTDE, item.Tab.PRECOVEND, item.Tab.PERDESC,
                                                     item.Tab.PERACRES);

                        rotinaAddItem(txtCodVendedor.AsInt, item.Tab.PEDIDOITEMCOMPLEMENTOS);
                        // dadosItens and the price fields are cleared after each line, so the next
                        // line does not pick up this line's values.
                        dadosItens = null;
                        precoVenda = 0;
                        precoTotal = 0;
                        if (lstItensPedido.Items.Count > 0)
                        {
                            lstItensPedido.EnsureVisible(lstItensPedido.Items.Count - 1);
                        }
                    }
                    // The client balance check runs once, after all lines are added, and before
                    // isMontagem is cleared.
                    verificaSaldoCliente(true, idx);
                    isMontagem = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reprints codUltimoPedido. When that is zero, it falls back to the highest code among
        /// open ("AB") orders with CODTPENTR 1. The order's CODREDUZIDO_IFOOD goes to the print
        /// form, which is shown non-modally.
        /// </summary>
        private void ReimprimirPedido()
        {
            try
            {
                int pedidoAImp = (this.codUltimoPedido == 0 ? Global.db.SQL("SELECT MAX(CODPEDIDO) FROM PEDIDO WHERE STATUS = 'AB' AND CODTPENTR = 1").ToInt() : this.codUltimoPedido);
                string sql = "SELECT CODREDUZIDO_IFOOD FROM PEDIDO WHERE CODPEDIDO = " + pedidoAImp;
                DataSet ds = Global.db.AsDataset(sql);
                string codRedzIfood = ConvertValue.ToString("CODREDUZIDO_IFOOD", ds);
                frmImpressao frm = new frmImpressao(pedidoAImp, enmTipoDoPedido.P, this.idOrigem, codRedzIfood);
                frm.Show();
            }
            catch (Exception ex)
            {
                Msg.Error("Ocorreu uma falha ao tentar imprimir o pedido!\nUm log de erro foi gerado!");
                Global.le.Save("Houve uma falha ao tentar imprimir o pedido!\n" + ex.Source, ex);
            }
        }

        /// <summary>
        /// Prints the order loaded in this.bs. The form state is stored as text in estadoForm and
        /// passed to Print with the order code and origin. Failures are shown to the user and
        /// logged.
        /// </summary>
        private void ImprimirDelivery(bool dual, bool remota, bool report)
        {
            try
            {
                this.estadoForm = Convert.ToString(this.StatusForm);
                Print imp = new Print(enmTipoDoPedido.P, this.bs.Tab.CODPEDIDO, this.idOrigem, this.estadoForm, "");
                imp.imprimir(dual, remota, report, -1);
            }
            catch (Exception error)
            {
                Msg.Error("Ocorreu um erro ao tentar imprimir este pedido!\nUm log de erro foi gerado!");
                Global.le.Save("Ocorreu uma falha ao tentar imprimir este pedido!" + error.Source, error);
            }
        }

        /// <summary>
        /// Lets FNC choose the price table, then shows its description on lnkLabel. When no
        /// description is set, the label asks the user to pick a table. Focus then returns to the
        /// barcode box.
        /// </summary>
        private void tabelaPreco()
        {
            try
            {
                FNC.defineTabelaPreco(-1);
                this.lnkLabel.Text = (Global.TabelaDePreco.descricao != null ? Global.TabelaDePreco.descricao : "SELECIONE UMA TABELA DE PREÇO");
                this.txtCodBarra.Select();
            }
            catch
            { }
        }

        /// <summary>
        /// Starts the Bina only when Global.par.Vendas.UsaIdentificadorChamada is set. It creates
        /// the global object and loads IT_BINA on demand, then calls Run. Only a successful Run
        /// hooks detectar and restores the saved on/off state.
        /// </summary>
        private void ligarBina()
        {
            try
            {
                if (Global.par.Vendas.UsaIdentificadorChamada)
                {
                    if (Global.objBina == null)
                    {
                        Global.criaBina();
                    }

                    this.chkAtivarBina.Visible = true;

                    if (Global.objBina != null)
                    {
                        if (Global.objDllBina.IT_BINA == null)
                        {
                            Global.objDllBina.carregarBina(Global.par.Vendas.ItBina);
                        }

                        if (Global.objDllBina.IT_BINA != null)
                        {
                            if (Global.objDllBina.IT_BINA.Run()) // Roda a Bina
                            {
                                // The handler is added only while Detect has none, so calling
                                // ligarBina again does not subscribe detectar twice.
                                if (Global.objDllBina.IT_BINA.Detect == null)
                                {
                                    Global.objDllBina.IT_BINA.Detect += new IT_ABS.DLL_BINA.DetectCallHandler(detectar); // Cria um delegate e assina o método para ser chamado sempre que receber o evento "Detect"
                                }
                                // The checkbox is set from the saved AtivarBina key. ativarBina
                                // then applies that state and writes it straight back to the
                                // config.
                                this.chkAtivarBina.Checked = Global.Config.Key("AtivarBina").ToBool();
                                this.txtTelefone.Select();
                                binaDesligada = false;
                                ativarBina(chkAtivarBina.Checked);
                                SetComponentColorsBina();
                            }
                            else
                            {
                                Msg.Error("Falha ao iniciar a bina!");
                                Global.le.Save("Mensagem de erro do interpretador:\n" + Global.objDllBina.IT_BINA.MsgErro);
                            }
                        }
                        else
                        {
                            string msg = "Falha ao carregar a bina!"; Msg.Error(msg); Global.le.Save(msg);
                        }
                    }
                }
            }
            catch (Exception er)
            {
                Msg.Error("Ocorreu uma falha ao tentar ligar a Bina!\nUm log de erro foi gerado!");
                Global.le.Save("Ocorreu uma falha ao tentar ligar a Bina!\n" + er.Source, er);
            }
        }

        /// <summary>
        /// Calls Run again on the loaded IT_BINA. The result is discarded, and IT_BINA must already
        /// be loaded.
        /// </summary>
        private void rodarBina()
        {
            Global.objDllBina.IT_BINA.Run();
        }

        /// <summary>
        /// Switches IT_BINA on or off and saves the choice under AtivarBina, so the next ligarBina
        /// restores it.
        /// </summary>
        private void ativarBina(bool ativar)
        {
            if (ativar)
            {
                Global.objDllBina.IT_BINA.Active();
            }
            else
            {
                Global.objDllBina.IT_BINA.Deactive();
            }

            Global.Config.EditKey("AtivarBina", ativar);
            Global.Config.Save(true);
        }

        /// <summary>
        /// Handles a Detect event. Events are ignored while IT_BINA.Ocupado is true.
        /// ocuparBina(true) marks the device busy, and only the decline path below calls
        /// ocuparBina(false).
        /// </summary>
        private void detectar(object sender, IT_ABS.DLL_BINA.DLL_BINAEventArgs e)
        {
            try
            {
                if (Global.objDllBina.IT_BINA.Ocupado == false)
                {
                    if (e.formatedPhone != "")
                    {
                        this.lblFone1.ForeColor = System.Drawing.Color.White;
                        this.lblFone1.BackColor = System.Drawing.Color.Red;
                        this.lblRazaoSocial.ForeColor = System.Drawing.Color.White;
                        this.lblRazaoSocial.BackColor = System.Drawing.Color.Red;

                        ocuparBina(true);
                        this.txtTelefone.Text = e.formatedPhone;

                        // The phone is looked up in VW_FONESCLIENTES, and a result of 0 is treated
                        // as no client found.
                        int billingId = Global.db.SQL(" SELECT CODCLI FROM VW_FONESCLIENTES " +
                                                    " WHERE FONE = " + Global.dbu.QuotedStr(e.formatedPhone.ToString())).ToInt();
                        if (billingId != 0)
                        {
                            ocuparBina(true);
                            PesquisaCliente(billingId);
                            exibeFormIdentificacao(e.formatedPhone);
                        }
                        else
                        {
                            if (Msg.Question("Não foi encontrado um cliente com este fone!\nDeseja cadastra-lo agora?"))
                            {
                                frmCliente frm = new frmCliente();
                                frm.StatusForm = Draberix.Models.enmStatusForm.Insert;
                                frm.txtTelefone1.Text = this.txtTelefone.Text;
                                // A confirmed registration loads the new client by its ID and
                                // returns. A cancelled registration falls through to the barcode
                                // box with the busy flag still set.
                                if (frm.Confirmed())
                                {
                                    ocuparBina(true);
                                    PesquisaCliente(frm.ID.ToInt());
                                    return;
                                }
                            }
                            else
                            {
                                // When the user declines to register, the busy flag is released,
                                // the phone box gets its normal colours and is cleared, and focus
                                // goes back to it for manual entry.
                                ocuparBina(false);
                                this.txtTelefone.ForeColor = System.Drawing.Color.Black;
                                this.txtTelefone.BackColor = System.Drawing.SystemColors.Info;
                                SetComponentColorsBina();
                                this.txtTelefone.Clear();
                                this.txtTelefone.Focus();
                                return;
                            }
                        }
                    }
                    this.txtCodBarra.Select();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Shows the incoming number in a formNovaLigacao notification kept in
        /// Global.formNotificar, unless ExibirFormIdentificacao is off. Errors are swallowed.
        /// </summary>
        private void exibeFormIdentificacao(string numeroTelefone)
        {
            try
            {
                //Não continuo o método caso a exibição do formulário identificação esteja desativada nas configurações.
                if (!Global.Config.Key("ExibirFormIdentificacao").ToBool())
                {
                    return;
                }

                formNovaLigacao FormIdent = new formNovaLigacao();
                FormIdent.lblNumeroIdentificado.Text = numeroTelefone;

                Global.formNotificar = new Draberix.Notify.Notify(FormIdent, 1, 2);
                Global.formNotificar.showNotify();
            }
            catch { }
        }

        /// <summary>
        /// Returns true when any item has a non-zero PERDESC or PERACRES. Setting i past Count ends
        /// the loop at the first such item.
        /// </summary>
        private bool VerificaTipoDescAcrescimo()
        {
            bool retorno = false;
            for (int i = 0; i < this.bs.PedidoItens.Count; i++)
            {
                if ((this.bs.PedidoItens[i].Tab.PERDESC != 0) || (this.bs.PedidoItens[i].Tab.PERACRES != 0))
                {
                    retorno = true;
                    i = this.bs.PedidoItens.Count + 1;
                }
            }
            return retorno;
        }

        /// <summary>
        /// Decides whether an item may be added or removed when the order has a discount or
        /// surcharge, and undoes them first. An order-level discount needs user confirmation, and a
        /// refusal returns false with nothing changed. A surcharge is undone without asking, and
        /// otherwise the change is allowed straight away.
        /// </summary>
        private bool PermiteAdicionarItem(enmItem tipo)
        {
            bool retorno = false;
            string textoBotoes = "";
            if (tipo == enmItem.Adicionar)
            {
                textoBotoes = "Adicionar";
            }
            else if (tipo == enmItem.Remover)
            {
                textoBotoes = "Remover";
            }
            // On confirmation, item discounts and surcharges are reversed before ZerarPedido, so
            // the new totals are summed from the undiscounted item totals.
            if (this.bs.Tab.VLRDESC > 0)
            {
                retorno = Msg.Question(textoBotoes + " este item fará com que o desconto seja zerado.\nTem certeza que deseja " + textoBotoes.ToLower() + " este item ?");
                if (retorno)
                {
                    CancelarDescontoItens();
                    CancelarAcrescimoItens();
                    ZerarPedido();
                    AtualizaLista();
                    this.TipoDescAcres = enmTipoDesconto.Nenhum;
                }

            }
            else if (this.bs.Tab.VLRACRES > 0)
            {
                // Item discounts survive a surcharge reset only when TIPODESCONTO is Item. The
                // list is refreshed here only for Adicionar, not for Remover.
                if (this.bs.Tab.TIPODESCONTO != enmTipoDesconto.Item)
                {
                    CancelarDescontoItens();
                }
                CancelarAcrescimoItens();
                ZerarPedido();
                if (tipo == enmItem.Adicionar)
                {
                    AtualizaLista();
                }
                this.TipoDescAcres = enmTipoDesconto.Nenhum;
                retorno = true;
            }
            else
            {
                this.TipoDescAcres = enmTipoDesconto.Nenhum;
                retorno = true;
            }
            return retorno;
        }

        /// <summary>
        /// Reverses each item's discount by putting VLRDESC back into the unit price. For example,
        /// TOTALITEM 18, VLRDESC 2 and QTDE 2 give PRECOVEND 10 and TOTALITEM 20. The step relies
        /// on a non-zero QTDE.
        /// </summary>
        private void CancelarDescontoItens()
        {
            for (int i = 0; i < this.bs.PedidoItens.Count; i++)
            {
                this.bs.PedidoItens[i].Tab.PRECOVEND = (this.bs.PedidoItens[i].Tab.TOTALITEM + this.bs.PedidoItens[i].Tab.VLRDESC) / this.bs.PedidoItens[i].Tab.QTDE;
                this.bs.PedidoItens[i].Tab.TOTALITEM = this.bs.PedidoItens[i].Tab.PRECOVEND * this.bs.PedidoItens[i].Tab.QTDE;
                this.bs.PedidoItens[i].Tab.VLRDESC = 0;
                this.bs.PedidoItens[i].Tab.PERDESC = 0;
            }
        }

        /// <summary>
        /// Reverses each item's surcharge by taking VLRACRES out of the unit price. For example,
        /// TOTALITEM 22, VLRACRES 2 and QTDE 2 give PRECOVEND 10 and TOTALITEM 20.
        /// </summary>
        private void CancelarAcrescimoItens()
        {
            for (int i = 0; i < this.bs.PedidoItens.Count; i++)
            {
                this.bs.PedidoItens[i].Tab.PRECOVEND = (this.bs.PedidoItens[i].Tab.TOTALITEM - this.bs.PedidoItens[i].Tab.VLRACRES) / this.bs.PedidoItens[i].Tab.QTDE;
                this.bs.PedidoItens[i].Tab.TOTALITEM = this.bs.PedidoItens[i].Tab.PRECOVEND * this.bs.PedidoItens[i].Tab.QTDE;
                this.bs.PedidoItens[i].Tab.VLRACRES = 0;
                this.bs.PedidoItens[i].Tab.PERACRES = 0;
            }
        }

        /// <summary>
        /// Clears the order-level discount, surcharge, change, paid amount and delivery fee paid,
        /// then sums the item TOTALITEM values into TotalPedido and VLRTOTAL. For example, items of
        /// 20 and 15 give 35.
        /// </summary>
        private void ZerarPedido()
        {
            this.bs.TotalPedido = 0;
            this.bs.Tab.VLRDESC = 0;
            this.bs.Tab.PERDESC = 0;
            this.bs.Tab.VLRACRES = 0;
            this.bs.Tab.PERACRES = 0;
            this.bs.Tab.TROCO = 0;
            this.bs.Tab.VLRPAGO = 0;
            this.bs.Tab.VLRPGTOTXENTREGA = 0;
            this.bs.Tab.VLRTOTAL = 0;
            // The liquid and gross item totals are set inside the loop, so with no items they keep
            // their old values while VLRTOTAL stays 0.
            for (int i = 0; i < this.bs.PedidoItens.Count; i++)
            {
                this.bs.TotalPedido += this.bs.PedidoItens[i].Tab.TOTALITEM;
                this.bs.TotalLiquidoItem = this.bs.TotalPedido;
                this.bs.TotalBrutoItem = this.bs.TotalPedido;
                this.bs.Tab.VLRTOTAL = this.bs.TotalPedido;
            }
        }
    }
}
