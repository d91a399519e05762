/*
 * Manages the item grid of the delivery order form: adding a product (optionally after asking for
 * its price and opening the item dialog), editing it, removing it alone or with its whole
 * assembly, and setting up the form's list columns. bs.PedidoItens and the rows of lstItens are
 * kept parallel, so the same index always addresses one item in both, and every add or remove
 * touches both lists together. Order totals are kept as running values: calcularTotalPedido
 * receives an item total when it is added and the negated total when it is removed. AdicionarItem
 * fills the one-shot inputs dadosItens, precoVenda and precoTotal for rotinaAddItem and resets
 * them afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Draberix.Solus.Param;
using Draberix.Solus.Data;
using Draberix.Models;
using Draberix.Dialog;
using Draberix.Solus;
using Draberix.Controls;
using Draberix.Forms;
using Draberix.Class;
using SOLNOREN.Impressao;
using System.Linq.Expressions;
using System.Data.SqlClient;
using SOLNOREN.Desconto;
using Balancas;
using IT_OBJNF;
using Draberix.Solus.MovEstoque;
using Draberix.Notify;
using SOLNOREN.EnmUtils;

namespace SOLNOREN.PedidoDelivery
{
    public partial class frmPedidoDelivery : mdlBaseEdit
    {
        /// <summary>
        /// Builds an item, appends it to bs.PedidoItens and draws it as the last row of lstItens,
        /// then refreshes the count, the order total, the commission and the customer balance
        /// check. When MudouStatusPedido is set, no item is built; the routine expects
        /// bs.PedidoItens to already hold an entry at index lstItens.Items.Count and only draws it.
        /// </summary>
        private void rotinaAddItem(int Cod, List<bsPEDIDOITEMCOMPLEMENTO> complementos)
        {
            try
            {
                int indiceAtual = 0;
                if (!MudouStatusPedido)
                {
                    #region Produto Básico ou Balança

                    // A negative sale price, outside an assembly, means the price must be typed
                    // in; cancelling that prompt clears the barcode field and leaves without
                    // adding anything.
                    if (_objProduto.VlrVenda < 0 && !isMontagem)
                    {
                        SOLNOREN.Venda.Pedido._PedDelivery.frmPedePrecoProduto frm = new SOLNOREN.Venda.Pedido._PedDelivery.frmPedePrecoProduto(_objProduto);
                        if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            _objProduto.VlrVenda = frm.ValorPrecoVenda;
                            dadosItens.PrecoVenda = _objProduto.VlrVenda;
                        }
                        else
                        {
                            txtCodBarra.Clear();
                            txtCodBarra.Select();
                            return;
                        }
                    }

                    // The item dialog is prepared for every product, but it is shown only for the
                    // cases tested below; otherwise preencheBsItem alone fills the item.
                    frmItens frmItensItem = new frmItens(txtCodBarra.Text, this._objProduto, false, this.idOrigem);
                    frmItensItem.Item = new bsPEDIDOITEM(Global.db, Global.sqlAst);
                    frmItensItem.Item.Tab.PEDIDOITEMCOMPLEMENTOS = new List<bsPEDIDOITEMCOMPLEMENTO>();
                    frmItensItem.Item.Tab.PEDIDOITEMCOMPLEMENTOS = complementos;
                    frmItensItem.Item.Tab.CODVENDEDOR = Cod;
                    frmItensItem.ObjProd = dadosItens._objProd;
                    frmItensItem.Item.Tab.CODBARRA = dadosItens.CodBarra;
                    // A quantity of zero from dadosItens becomes 1.
                    frmItensItem.QtdeProduto = dadosItens.Quantidade == 0 ? 1 : dadosItens.Quantidade;
                    frmItensItem.codVendedor = Cod;
                    frmItensItem.precoVenda = dadosItens.PrecoVenda;
                    frmItensItem.Item.PrecoVendaItem = dadosItens.PrecoVenda;
                    // The original product price excludes the complements, e.g. a sale price of 30
                    // with complements totalling 5 gives 25.
                    frmItensItem.Item.VlrOriginalProduto = dadosItens.PrecoVenda - frmItensItem.Item.Tab.TOTALCOMPLEMENTOS;
                    frmItensItem.Item.Tab.MONTAGEM = isMontagem;
                    frmItensItem.TipoPedido = enmTipoDoPedido.PedidoDelivery;
                    frmItensItem.descontoMaximoPermitido = FNC.getDescontoMaximo(false, dadosItens._objProd.Flags.DifereICMS);
                    frmItensItem.preencheBsItem(true);
                    // The surcharge field is offered only when the product has a positive
                    // Acrescimo.
                    if (frmItensItem.ObjProd.Acrescimo.Value > 0)
                    {
                        frmItensItem.VisibleAcres = true;
                    }
                    else
                    {
                        frmItensItem.VisibleAcres = false;
                    }
                    frmItensItem.TipoDesconto = this.TipoDescAcres;
                    // The dialog opens for products that need a serial number or prescription,
                    // have no positive price, or must be weighed; a cancel returns before the item
                    // is added, and a confirm copies the chosen discount type back to the form.
                    if ((_objProduto.Flags.PedeNrSerie || _objProduto.Flags.PedeReceita || _objProduto.VlrVenda <= 0) || _objProduto.Flags.PegarPeso)
                    {
                        frmItensItem.StatusForm = enmStatusForm.New;
                        frmItensItem.TipoDesconto = this.TipoDescAcres;
                        if (!frmItensItem.Confirmed()) return;
                        this.TipoDescAcres = frmItensItem.TipoDesconto;
                    }

                    // Appended before lstItens gets its row, so its index equals the current row
                    // count used just below.
                    bs.PedidoItens.Add(frmItensItem.Item);
                    #endregion
                }
                // indice que representa o indice do item na lista da tela e no item do bussines atual
                indiceAtual = lstItens.Items.Count;
                // The order's salesman follows the salesman of the item being added.
                bs.CodVendedor = bs.PedidoItens[indiceAtual].Tab.CODVENDEDOR;

                #region Aqui trata o preço quando o caixa não informa VlrVenda

                try
                {
                    // precoVenda and precoTotal override the item's price and total only when
                    // positive and accepted by CalculaDescontoMaximo.
                    if (precoVenda > 0 && CalculaDescontoMaximo(precoVenda))
                    {
                        bs.PedidoItens[indiceAtual].Tab.PRECOVEND = precoVenda;
                        bs.PedidoItens[indiceAtual].Tab.TOTALITEM = precoTotal;
                    }
                    else
                    {
                        // Assembly items get the product's observation and the current assembly
                        // id. The first call with AtualizaValorMontagem non-zero while
                        // atualizouMont is false takes that value as the total and sets the flag;
                        // later calls while the flag stays set take TotalMontagem instead. Any
                        // error in this block is swallowed, leaving the price and total as the
                        // dialog set them.
                        if (isMontagem)
                        {
                            bs.PedidoItens[indiceAtual].Tab.OBS = _objProduto.Obs;
                            bs.PedidoItens[indiceAtual].Tab.IDMONTAGEM = IdMontagemAtual;
                            if (AtualizaValorMontagem != 0 && atualizouMont == false)
                            {
                                bs.PedidoItens[indiceAtual].Tab.TOTALITEM = AtualizaValorMontagem;
                                atualizouMont = true;
                                _objProduto.Flags.Montado = true;
                            }
                            else if (atualizouMont == true)
                            {
                                bs.PedidoItens[indiceAtual].Tab.TOTALITEM = TotalMontagem;
                                bs.PedidoItens[indiceAtual].Tab.TOTALITEM = TotalMontagem;
                            }
                        }
                    }
                }
                catch
                { }

                #endregion

                // The item total is rounded to two decimals before being shown and added to the
                // order.
                bs.PedidoItens[indiceAtual].Tab.TOTALITEM = ConvertValue.ToDecimal(bs.PedidoItens[indiceAtual].Tab.TOTALITEM, enmCalcType.Round, 2);
                decimal totalItemTratado = FNC.tratarDigitos(bs.PedidoItens[indiceAtual].Tab.QTDE * bs.PedidoItens[indiceAtual].Tab.PRECOVEND, Global.par.Geral.DigitsValor);
                // The division by QTDE only happens when VLRDESC is positive. A zero quantity on a
                // discounted item throws, and the outer catch reports it, so the row is never
                // drawn.
                decimal descontoItem = bs.PedidoItens[indiceAtual].Tab.VLRDESC > 0 ? bs.PedidoItens[indiceAtual].Tab.VLRDESC / bs.PedidoItens[indiceAtual].Tab.QTDE : 0;
                decimal acrescItem = bs.PedidoItens[indiceAtual].Tab.VLRACRES > 0 ? bs.PedidoItens[indiceAtual].Tab.VLRACRES / bs.PedidoItens[indiceAtual].Tab.QTDE : 0;
                // The unit shown is PRECOVEND when the item has a discount, surcharge, edited
                // price or complement-inclusive price, otherwise PRECOVENDORIG.
                decimal precoProduto = (descontoItem > 0 || acrescItem > 0 || bs.PedidoItens[indiceAtual].Tab.PRECOVENDMODIFICADO || bs.PedidoItens[indiceAtual].Tab.PRECOCOMCOMPLEMENTO) ? bs.PedidoItens[indiceAtual].Tab.PRECOVEND : bs.PedidoItens[indiceAtual].Tab.PRECOVENDORIG;
                // The per-unit discount is added back and the per-unit surcharge taken off, so
                // Unitário and Subtotal show the value before them. Example: PRECOVEND 9, QTDE 2,
                // VLRDESC 2 gives descontoItem 1, unit 10 and subtotal 20, while the Total column
                // shows TOTALITEM.
                decimal VlrUnitTratado = precoProduto + descontoItem - acrescItem;
                decimal totalItem = VlrUnitTratado * bs.PedidoItens[indiceAtual].Tab.QTDE;

                // The separator appears only when there is an observation: OBS "A" with
                // complements B and C gives "A/ B, C", and an empty OBS gives "B, C".
                string obs = bs.PedidoItens[indiceAtual].Tab.OBS + 
                    (string.IsNullOrEmpty(bs.PedidoItens[indiceAtual].Tab.OBS) ? "" : "/ ") +
                    string.Join(", ", bs.PedidoItens[indiceAtual].Tab.PEDIDOITEMCOMPLEMENTOS.Select(x => x.Tab.DESCRICAO));
                // Eleven values, in the same order as the lstItens columns defined in
                // CarregaItens.
                this.lstItens.AddItems(new string[] { bs.PedidoItens[indiceAtual].Tab.CODBARRA,
                                                 bs.PedidoItens[indiceAtual].Tab.DESCRICAO,
                                                 obs,
                                                 bs.PedidoItens[indiceAtual].Tab.UNIDADE,
                                                 FNC.tratarDigitos(bs.PedidoItens[indiceAtual].Tab.QTDE, Global.par.Geral.DigitsQtde).ToString(FNC.formataMascara(Global.par.Geral.DigitsQtde)),
                                                 FNC.tratarDigitos(VlrUnitTratado, Global.par.Geral.DigitsPrecoVenda).ToString(FNC.formataMascara(Global.par.Geral.DigitsPrecoVenda)),
                                                 FNC.tratarDigitos(totalItem, 2).ToString(FNC.formataMascara(2)),
                                                 FNC.tratarDigitos(bs.PedidoItens[indiceAtual].Tab.VLRDESC, 2).ToString(FNC.formataMascara(2)),
                                                 FNC.tratarDigitos(bs.PedidoItens[indiceAtual].Tab.VLRACRES, 2).ToString(FNC.formataMascara(2)),
                                                 FNC.tratarDigitos(bs.PedidoItens[indiceAtual].Tab.TOTALITEM, 2).ToString(FNC.formataMascara(2)),
                                                 this.RetornaNomeVendedor(Cod)
                                       });

                // The commission percentage is looked up from the item's barcode and the order's
                // salesman.
                bs.PedidoItens[indiceAtual].Tab.COMISSAO = FNC.retornaPercComissaoItem(bs.PedidoItens[indiceAtual].Tab.CODBARRA, bs.CodVendedor);

                txtCodBarra.Clear();
                txtCodBarra.Select();
                this.somarItens();
                // Passes the new item's total as a positive amount to the running order total.
                this.calcularTotalPedido(bs.PedidoItens[indiceAtual].Tab.TOTALITEM);

                // The balance check runs on the row just added, and is skipped for assembly items
                // and for redraws after a status change.
                if (!isMontagem && !MudouStatusPedido)
                    verificaSaldoCliente(false, this.lstItens.Items.Count - 1);

                this.lnkLabel.Text = Global.TabelaDePreco.descricao != null ? Global.TabelaDePreco.descricao : "";

                // The flag is consumed here, so only one call draws an existing item instead of
                // building a new one.
                if (MudouStatusPedido)
                    MudouStatusPedido = false;
            }
            catch (Exception ex)
            {
                // Any failure shows a message and is logged; the item may already be in
                // bs.PedidoItens without a row.
                Msg.Error("Ocorreu um erro ao tentar adicionar este item!\nUm log de erro foi gerado!");
                Global.le.Save("Ocorreu uma falha ao tentar adicionar o item!\nSrc: " + ex.Source, ex);
            }
        }

        /// <summary>
        /// Entry point for adding the current product: it supplies dadosItens when the caller did
        /// not and then delegates to rotinaAddItem.
        /// </summary>
        private void AdicionarItem(List<bsPEDIDOITEMCOMPLEMENTO> complementos)
        {
            try
            {
                if (this.dadosItens == null)
                {
                    // Serialized products supply their own quantity, with zero becoming 1, and
                    // barcode.
                    if (_objProduto.Flags.PedeNrSerie)
                    {
                        quantidade = ((ProdSerialized)_objProduto).Qtde == 0 ? 1 : ((ProdSerialized)_objProduto).Qtde;
                        this.txtCodBarra.Text = ((ProdSerialized)_objProduto).CodBarra;
                    }
                    this.dadosItens = new DadosItens(bs.CodVendedor, _objProduto, txtCodBarra.Text, quantidade, ((ProdSerialized)_objProduto).VlrVenda, 0, 0);
                }
                // The salesman comes from the salesman field; a null complement list becomes an
                // empty one so the Select and Join in rotinaAddItem have a list to read.
                this.rotinaAddItem(this.txtCodVendedor.AsInt, complementos == null ? new List<bsPEDIDOITEMCOMPLEMENTO>() : complementos);
                // rotinaAddItem handles its own exceptions, so these one-shot inputs are reset
                // even when the add is cancelled or fails.
                this.dadosItens = null;
                precoVenda = 0;
                precoTotal = 0;

                if (lstItensPedido.Items.Count > 0)
                {
                    // Scrolls the order-list item grid to its last row.
                    lstItensPedido.EnsureVisible(lstItensPedido.Items.Count - 1);
                }
            }
            catch (Exception e)
            {
                Global.le.Save("Falha ao adicionar item!", e);
            }
        }

        /// <summary>
        /// Removes the selected item, or its whole assembly, from both parallel lists, lowers the
        /// order total and the order discount, and refreshes the form. With pedeConfirmacao false,
        /// no question is asked in the non-edit path.
        /// </summary>
        private void RemoverItem(bool pedeConfirmacao)
        {
            try
            {
                if (lstItens.SelectedIndices.Count != 0)
                {
                    bool OK = true;

                    // Only the first selected row is removed; its index also addresses
                    // bs.PedidoItens.
                    int indice = lstItens.SelectedIndices[0];
                    // While editing a saved order with no discount type, PermiteAdicionarItem
                    // decides instead of the confirmation question.
                    if (this.StatusForm == enmStatusForm.Edit && this.TipoDescAcres == enmTipoDesconto.Nenhum)
                    {
                        OK = PermiteAdicionarItem(enmItem.Remover);
                        this.calcularTotalPedido(0);
                    }
                    else if (pedeConfirmacao)
                        OK = Msg.Question("Tem certeza que deseja remover este item ?");

                    if (OK)
                    {
                        try
                        {
                            int EhMontagem = bs.PedidoItens[indice].Tab.IDMONTAGEM;
                            Decimal VlrDesconto = 0;

                            // A non-zero assembly id removes every item of that assembly;
                            // declining the question returns before any refresh.
                            if (EhMontagem != 0)
                            {
                                bool OKMB = true;

                                if (pedeConfirmacao)
                                    OKMB = Msg.Question("O produto a ser excluido faz parte de uma montagem. Todos os produtos dessa montagem serão excluidos. Deseja continuar?");

                                if (OKMB)
                                    this.removeItemPorIDMONTAGEM(EhMontagem);
                                else
                                    return;
                            }
                            else
                            {
                                // The item's total is passed negated so the running total drops by
                                // that amount.
                                calcularTotalPedido(bs.PedidoItens[indice].Tab.TOTALITEM * -1);
                                VlrDesconto = bs.PedidoItens[indice].Tab.VLRDESC;
                                bs.PedidoItens.RemoveAt(indice);
                                // Removing at the same index in both lists keeps them parallel.
                                lstItens.Items.RemoveAt(indice);
                            }

                            // Decimal.Round uses banker's rounding, e.g. 2.345 becomes 2.34. In
                            // the assembly branch this stays 0 because removeItemPorIDMONTAGEM
                            // lowers the order discount itself.
                            VlrDesconto = Decimal.Round(VlrDesconto, 2);
                            bs.ValorDescontoPedido = bs.ValorDescontoPedido - VlrDesconto;
                        }
                        catch { }
                        // An empty grid also clears RepeatUltPed.
                        if (lstItens.Items.Count == 0)
                            RepeatUltPed.Clear();

                        this.somarItens();
                        limparDadosProduto();
                        AtualizaLista();

                        // A percentage discount stays a percentage only if
                        // VerificaTipoDescAcrescimo approves it; otherwise it becomes a value
                        // discount.
                        if (TipoDescAcres == enmTipoDesconto.DescontoPercentual)
                        {
                            if (VerificaTipoDescAcrescimo())
                                TipoDescAcres = enmTipoDesconto.DescontoPercentual;
                            else
                                TipoDescAcres = enmTipoDesconto.DescontoValor;
                        }

                    }
                }
                else
                {
                    Msg.Warning("Selecione um produto para remover!");
                }
            }
            catch (Exception e)
            {
                Global.le.Save("Houve uma falha ao remover este produto!\n", e);
            }
        }

        /// <summary>
        /// Removes every item carrying idMontagem from both lists, subtracting each total from the
        /// order and their summed discount from the order discount. Ids of zero or less do nothing.
        /// </summary>
        private void removeItemPorIDMONTAGEM(int idMontagem)
        {
            if (idMontagem > 0)
            {
                try
                {
                    int EhMontagem = idMontagem;
                    Decimal VlrDesconto = 0;
                    int CountMontagem = 0;
                    // When no item matches, the count is 0, so the loop below never uses the -1
                    // index.
                    CountMontagem = bs.PedidoItens.FindAll(match => match.Tab.IDMONTAGEM == EhMontagem).Count;
                    int indBs = bs.PedidoItens.FindIndex(match => match.Tab.IDMONTAGEM == EhMontagem);

                    // Each pass removes whatever sits at indBs, so the assembly's items are
                    // expected to be contiguous from there. Example: matches at 2, 3 and 4 give a
                    // count of 3 and remove index 2 three times.
                    for (int RowMontagem = 0; RowMontagem < CountMontagem; RowMontagem++)
                    {
                        // Each total is rounded to two decimals and passed negated.
                        calcularTotalPedido(ConvertValue.ToDecimal(bs.PedidoItens[indBs].Tab.TOTALITEM, enmCalcType.Round, 2) * -1);
                        VlrDesconto = VlrDesconto + bs.PedidoItens[indBs].Tab.VLRDESC;
                        bs.PedidoItens.RemoveAt(indBs);
                        lstItens.Items.RemoveAt(indBs);
                    }

                    VlrDesconto = Decimal.Round(VlrDesconto, 2);
                    bs.ValorDescontoPedido = bs.ValorDescontoPedido - VlrDesconto;
                }
                catch { }
            }
        }

        /// <summary>
        /// Edits the selected item through the item dialog. It redraws that row in place, removes
        /// the item's old values from the order totals and adds its new total. Assembly items are
        /// sent to PreencheMontagem instead.
        /// </summary>
        private void AlterarItem(int Cod)
        {
            #region declaração de variaveis

            decimal totalItemBanco = 0;
            decimal valorDescontoBanco = 0;
            decimal totalBrutoItemBanco = 0;

            #endregion

            if (this.lstItens.SelectedIndices.Count != 0)
            {
                int indice = lstItens.SelectedIndices[0];

                if (this.bs.PedidoItens[indice].Tab.IDMONTAGEM > 0)
                {
                    PreencheMontagem(true, this.bs.PedidoItens[indice].Tab.IDMONTAGEM);
                    return;
                }

                // Reloads _objProduto from the item's barcode before the dialog reads it.
                setarObjProduto(bs.PedidoItens[indice].Tab.CODBARRA);
                frmItens frmItensItem = new frmItens(this.idOrigem);
                frmItensItem.TipoDesconto = this.TipoDescAcres;
                frmItensItem.codVendedor = Cod;
                #region Pega os valores atuais dos itens
                totalItemBanco = bs.PedidoItens[indice].Tab.TOTALITEM;
                valorDescontoBanco = bs.PedidoItens[indice].Tab.VLRDESC;
                // Snapshot of the item before editing, used to take it out of the order totals
                // afterwards. Gross is total plus discount minus surcharge, e.g. 18 + 2 - 0 = 20.
                totalBrutoItemBanco = bs.PedidoItens[indice].Tab.TOTALITEM + bs.PedidoItens[indice].Tab.VLRDESC - bs.PedidoItens[indice].Tab.VLRACRES;
                #endregion pega os valores atuais dos itens
                frmItensItem.StatusForm = enmStatusForm.Edit;
                frmItensItem.CodBarra = bs.PedidoItens[indice].Tab.CODBARRA;
                // A zero product price falls back to the price stored on the item.
                if (this._objProduto.VlrVenda == 0 && bs.PedidoItens[indice].Tab.PRECOVENDORIG > 0)
                {
                    this._objProduto.VlrVenda = bs.PedidoItens[indice].Tab.PRECOVENDORIG;
                }
                frmItensItem.ObjProd = this._objProduto;
                frmItensItem.Item = new bsPEDIDOITEM(Global.db, Global.sqlAst);
                // The dialog edits a copy, so a cancel leaves the stored item untouched. The
                // complement list is then assigned by reference, making both items share it.
                frmItensItem.Item.Assign(bs.PedidoItens[indice]);
                frmItensItem.Item.Tab.PEDIDOITEMCOMPLEMENTOS = bs.PedidoItens[indice].Tab.PEDIDOITEMCOMPLEMENTOS;
                if (frmItensItem.Item.VlrProduto == 0 && bs.PedidoItens[indice].Tab.PRECOVENDORIG > 0)
                {
                    frmItensItem.Item.VlrProduto = bs.PedidoItens[indice].Tab.PRECOVENDORIG;
                    frmItensItem.Item.VlrOriginalProduto = bs.PedidoItens[indice].Tab.PRECOVENDORIG;
                }
                // Units that allow fractions get DecimalMinusSinal for the quantity field; other
                // units get Decimal.
                frmItensItem.txtQuantidade.AutoTypeValue =
                    PermiteFracionarItem(bs.PedidoItens[indice].Tab.UNIDADE)
                    ? enmAutoTypeValue.DecimalMinusSinal : enmAutoTypeValue.Decimal;
                frmItensItem.TipoPedido = Draberix.Solus.Data.enmTipoDoPedido.PedidoDelivery;
                frmItensItem.descontoMaximoPermitido = FNC.getDescontoMaximo(false, bs.PedidoItens[indice].Tab.DIFEREICMS);
                somarItens();
                if (frmItensItem.Item.Tab.VLRACRES > 0)
                {
                    frmItensItem.VisibleAcres = true;
                }
                else
                {
                    frmItensItem.VisibleAcres = false;
                }

                // Overrides the discount type set above, so the dialog always opens in value mode.
                frmItensItem.TipoDesconto = enmTipoDesconto.DescontoValor;
                if (frmItensItem.Confirmed())
                {
                    #region retirar as quebras de linha da observação dos itens
                    // Line breaks in the observation become spaces so the text fits one grid cell.
                    frmItensItem.Item.Tab.OBS = frmItensItem.Item.Tab.OBS.Replace("\r\n", " ");
                    bs.PedidoItens[indice].Assign(frmItensItem.Item);
                    // The row colour is saved because clearing and rebuilding the sub-items would
                    // otherwise lose it.
                    Color itemBackColor = lstItens.Items[indice].BackColor; // pega a cor atual da linha
                    this.lstItens.Items[indice].SubItems.Clear();
                    // The salesman chosen in the dialog replaces Cod, so the last column shows the
                    // new name.
                    Cod = frmItensItem.codVendedor;
                    // Text restores the first column, and the ten sub-items added below follow the
                    // remaining column order.
                    lstItens.Items[indice].Text = frmItensItem.Item.Tab.CODBARRA.ToString();
                    #region Recalcula unitário e subtotal do item
                    // Same unit and subtotal derivation as in rotinaAddItem.
                    decimal descontoItem = bs.PedidoItens[indice].Tab.VLRDESC > 0 ? bs.PedidoItens[indice].Tab.VLRDESC / bs.PedidoItens[indice].Tab.QTDE : 0;
                    decimal acrescItem = bs.PedidoItens[indice].Tab.VLRACRES > 0 ? bs.PedidoItens[indice].Tab.VLRACRES / bs.PedidoItens[indice].Tab.QTDE : 0;
                    decimal precoProduto = (descontoItem > 0 || acrescItem > 0 || bs.PedidoItens[indice].Tab.PRECOVENDMODIFICADO || bs.PedidoItens[indice].Tab.PRECOCOMCOMPLEMENTO) ? bs.PedidoItens[indice].Tab.PRECOVEND : bs.PedidoItens[indice].Tab.PRECOVENDORIG;
                    decimal VlrUnitTratado = precoProduto + descontoItem - acrescItem;
                    decimal totalItem = VlrUnitTratado * bs.PedidoItens[indice].Tab.QTDE;

                    #endregion
                    string obs = frmItensItem.Item.Tab.OBS +
                        (string.IsNullOrEmpty(frmItensItem.Item.Tab.OBS) ? "" : "/ ") +
                        string.Join(", ", frmItensItem.Item.Tab.PEDIDOITEMCOMPLEMENTOS.Select(x => x.Tab.DESCRICAO));
                    this.lstItens.Items[indice].SubItems.AddRange(new string[] { frmItensItem.Item.Tab.DESCRICAO,
                                                                         obs,
                                                                         frmItensItem.Item.Tab.UNIDADE,
                                                                         FNC.tratarDigitos(frmItensItem.Item.Tab.QTDE, Global.par.Geral.DigitsQtde).ToString(FNC.formataMascara(Global.par.Geral.DigitsQtde)),
                                                                         FNC.tratarDigitos(VlrUnitTratado, Global.par.Geral.DigitsPrecoVenda).ToString(FNC.formataMascara(Global.par.Geral.DigitsPrecoVenda)),
                                                                         FNC.tratarDigitos(totalItem, 2).ToString(FNC.formataMascara(2)),
                                                                         FNC.tratarDigitos(frmItensItem.Item.Tab.VLRDESC, Global.par.Geral.DigitsPercentual).ToString(FNC.formataMascara(Global.par.Geral.DigitsPercentual)),
                                                                         FNC.tratarDigitos(frmItensItem.Item.Tab.VLRACRES, Global.par.Geral.DigitsPrecoVenda).ToString(FNC.formataMascara(Global.par.Geral.DigitsPrecoVenda)),
                                                                         FNC.tratarDigitos(frmItensItem.Item.Tab.TOTALITEM,2).ToString(FNC.formataMascara(2)),
                                                                         this.RetornaNomeVendedor(Cod)});

                    lstItens.Items[indice].BackColor = itemBackColor; // seta a cor original da linha

                    txtCodBarra.Clear();
                    txtCodBarra.Select();

                    TipoDescAcres = frmItensItem.TipoDesconto;
                    #endregion
                    // When the dialog asks to reset discounts and surcharges, all item and order
                    // discounts are cleared and the totals rebuilt from scratch, so the snapshot
                    // is not used.
                    if (frmItensItem.ZeraDescAcres)
                    {
                        this.CancelarDescontoItens();
                        this.CancelarAcrescimoItens();
                        this.ZerarPedido();
                        AtualizaLista();
                        TipoDescAcres = enmTipoDesconto.DescontoValor;
                        somarItens();
                        VerificaSeTemDescAcresNosItem();

                        totalItemBanco = 0;
                        valorDescontoBanco = 0;
                        totalBrutoItemBanco = 0;
                        lblTotalPedido.Text = "R$" + FNC.tratarDigitos(bs.TotalPedido, 2).ToString(FNC.formataMascara(2));
                        calcularDescPgto();
                        bs.PedidoItens[indice].TotalItem = frmItensItem.Item.Tab.TOTALITEM;
                        bs.PedidoItens[indice].Tab.COMISSAO = FNC.retornaPercComissaoItem(bs.PedidoItens[indice].Tab.CODBARRA, bs.CodVendedor);
                    }
                    else
                    {
                        somarItens();
                        VerificaSeTemDescAcresNosItem();
                        // Takes the old item out of the total. With no discount type the delivery
                        // fee is added back, e.g. total 100, old item 18 and fee 5 give 87 before
                        // the new total is added.
                        if (bs.tipoDesconto == enmTipoDesconto.Nenhum)
                            bs.TotalPedido = (bs.TotalPedido - totalItemBanco) + bs.Tab.VLRPGTOTXENTREGA;
                        else
                            bs.TotalPedido = bs.TotalPedido - totalItemBanco;

                        bs.ValorDescontoPedido = bs.ValorDescontoPedido - valorDescontoBanco;
                        // The old gross value is subtracted only while the gross total is
                        // positive.
                        if (bs.TotalBrutoItem > 0)
                            bs.TotalBrutoItem = bs.TotalBrutoItem - totalBrutoItemBanco;
                        // Adds the edited item's new total.
                        calcularTotalPedido(bs.PedidoItens[indice].Tab.TOTALITEM);
                        calcularDescPgto();
                        // The order header takes the recalculated running discount and surcharge.
                        bs.Tab.VLRDESC = bs.ValorDescontoPedido;
                        bs.Tab.VLRACRES = bs.ValorAcrescimoPedido;
                        bs.PedidoItens[indice].TotalItem = frmItensItem.Item.Tab.TOTALITEM;
                        bs.PedidoItens[indice].PercAcres = frmItensItem.Item.Tab.PERACRES;
                        bs.PedidoItens[indice].VlrAcres = frmItensItem.Item.Tab.VLRACRES;
                        bs.PedidoItens[indice].PercDesconto = frmItensItem.Item.Tab.PERDESC;
                        bs.PedidoItens[indice].VlrDesconto = frmItensItem.Item.Tab.VLRDESC;
                        bs.PedidoItens[indice].Tab.COMISSAO = FNC.retornaPercComissaoItem(bs.PedidoItens[indice].Tab.CODBARRA, bs.CodVendedor);
                    }

                    // Balance check on the edited row, skipped for assemblies and status-change
                    // redraws.
                    if (!isMontagem && !MudouStatusPedido)
                        verificaSaldoCliente(false, indice);
                }
            }
            // Runs whether or not a row was selected.
            lnkLabel.Text = Global.TabelaDePreco.descricao != null ? Global.TabelaDePreco.descricao : "";
        }

        /// <summary>
        /// Only refreshes the product-count label from the number of rows in lstItens; no prices
        /// are summed. Each assembly component counts as a row.
        /// </summary>
        private void somarItens()
        {
            try
            {
                this.lblNumeroRegistros.Text = "Qtde. de Produtos: " + lstItens.Items.Count.ToString();
            }
            catch (Exception e)
            {
                Global.le.Save("Falha ao somar os itens no label Qtde. de Itens:\n", e);
            }
        }

        /// <summary>
        /// Clears and defines the columns of the four list views on the form; errors are only
        /// logged.
        /// </summary>
        private void CarregaItens()
        {
            try
            {
                #region Carrega o ListView de Itens

                lstItens.Clear();
                // The eleven lstItens columns must stay in the order of the values written by
                // rotinaAddItem and AlterarItem.
                lstItens.AddColumn("Cód. Barra", 90);
                lstItens.AddColumn("Descrição", 240);
                lstItens.AddColumn("Obs / Complementos", 150);
                lstItens.AddColumn("Und", 35, HorizontalAlignment.Right);
                lstItens.AddColumn("Qtde", 50, HorizontalAlignment.Right);
                lstItens.AddColumn("Unitário", 60, HorizontalAlignment.Right);
                lstItens.AddColumn("Subtotal", 75, HorizontalAlignment.Right);
                lstItens.AddColumn("Desconto", 65, HorizontalAlignment.Right);
                lstItens.AddColumn("Acréscimo", 65, HorizontalAlignment.Right);
                lstItens.AddColumn("Total", 75, HorizontalAlignment.Right);
                lstItens.AddColumn("Vendedor", 150, HorizontalAlignment.Right);

                #endregion

                #region Carrega o ListView dos Ultimos Pedidos do Cliente

                // Columns for the customer's previous orders.
                lstUltimosPedidos.Clear();

                lstUltimosPedidos.AddColumn("Código", 90);
                lstUltimosPedidos.AddColumn("Emissão", 100, HorizontalAlignment.Right);
                lstUltimosPedidos.AddColumn("% Desc.", 90, HorizontalAlignment.Right);
                lstUltimosPedidos.AddColumn("Valor Total", 120, HorizontalAlignment.Right);

                #endregion

                #region Carrega o ListView dos Pedidos de Delivery na tela Lista de Pedidos Delivery

                // Columns for the delivery order list; Valor is formatted with the configured
                // sale-price digits.
                lstPedidos.Clear();
                lstPedidos.AddColumn("Código", 50, HorizontalAlignment.Right);
                lstPedidos.AddColumn("Data", 50, HorizontalAlignment.Center);
                lstPedidos.AddColumn("Hora", 55, HorizontalAlignment.Right);
                lstPedidos.AddColumn("Nome", 170, HorizontalAlignment.Left);
                lstPedidos.AddColumn("Valor", 60, FNC.formataMascara(Global.par.Geral.DigitsPrecoVenda), HorizontalAlignment.Right);
                lstPedidos.AddColumn("Observação", 170, HorizontalAlignment.Left);
                lstPedidos.AddColumn("Tipo Entrega", 70, HorizontalAlignment.Right);
                lstPedidos.AddColumn("Endereço", 370, HorizontalAlignment.Left);
                lstPedidos.AddColumn("Zona", 80);
                lstPedidos.AddColumn("Entregador", 90);
                lstPedidos.AddColumn("Saída", 55, HorizontalAlignment.Right);
                lstPedidos.AddColumn("Status Mov.", 108, HorizontalAlignment.Right);

                #endregion

                #region Carrega o ListView dos Itens de Pedidos de Delivery na tela Lista de Pedidos Delivery

                // Columns for the items of the order selected in the delivery order list.
                lstItensPedido.Clear();
                lstItensPedido.AddColumn("Cód. Barra", 90);
                lstItensPedido.AddColumn("Descrição", 255);
                lstItensPedido.AddColumn("Obs", 320);
                lstItensPedido.AddColumn("Unidade", 60, HorizontalAlignment.Right);
                lstItensPedido.AddColumn("Qtde", 60, HorizontalAlignment.Right);
                lstItensPedido.AddColumn("R$ Preço Venda", 120, HorizontalAlignment.Right);
                lstItensPedido.AddColumn("R$ Total Item", 120, HorizontalAlignment.Right);
                lstItensPedido.AddColumn("Vendedor", 240, HorizontalAlignment.Right);

                #endregion
            }
            catch (Exception e)
            {
                Global.le.Save("Falha ao Carregar os itens!\n", e);
            }
        }
    }
}
