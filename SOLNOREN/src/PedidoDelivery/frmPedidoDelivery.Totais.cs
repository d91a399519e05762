/*
 * Keeps a delivery order's item and order totals in step when an item's observation or complements
 * change. It also adds products typed in the code box, checks stock and the maximum discount, and
 * writes the order's financial entry and loyalty points. It loads a client's past orders for
 * re-import, and fills a second tab listing orders by emission or delivery date, filtered by
 * status checkboxes, where an open order can be settled. Most methods share the binding object bs
 * (its Tab and PedidoItens), the current product _objProduto set by setarObjProduto, and the list
 * views. A row index in lstItens is used directly as the index into bs.PedidoItens, so both must
 * stay in the same order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Controls;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Forms;
using Draberix.Models;
using Draberix.Notify;
using Draberix.Report;
using Draberix.Security;
using Draberix.Serialization;
using Draberix.Solus;
using Draberix.Solus.Data;
using Draberix.Solus.MovEstoque;
using Draberix.Solus.Param;

using SOLNOREN.Impressao;
using SOLNOREN.VDA;
using Draberix.Solus.Financeiro.DAL;
using Converter = Draberix.Class.ConvertValue;

namespace SOLNOREN.PedidoDelivery
{
    public partial class frmPedidoDelivery : mdlBaseEdit
    {
        /// <summary>
        /// Acts only on the first selected row of lstItens. Items with a montagem id are sent to
        /// PreencheMontagem. Other items open frmObservacaoItem on the item. When the item's
        /// complement total differs after the dialog, its price, discount, surcharge, list row and
        /// the order totals are all rebuilt.
        /// </summary>
        private void PreencheObs()
        {
            if (lstItens.SelectedIndices.Count != 0)
            {
                int idx = lstItens.SelectedIndices[0];
                // An IDMONTAGEM above zero marks an item that belongs to an assembled set. It is
                // edited through PreencheMontagem, with true as the first argument, instead of
                // through the observation dialog.
                if (bs.PedidoItens[idx].Tab.IDMONTAGEM > 0)
                {
                    PreencheMontagem(true, bs.PedidoItens[idx].Tab.IDMONTAGEM);
                }
                else
                {
                    frmObservacaoItem o = new frmObservacaoItem();
                    o.StatusForm = enmStatusForm.Edit;
                    // The dialog gets the item itself from bs.PedidoItens. That is why the
                    // complement total is read before Confirmed and compared with the value read
                    // afterwards.
                    o.bs.PedidoItens.Add(bs.PedidoItens[idx]);

                    try
                    {
                        // Complement total before the dialog. For example, 3.00 before and 5.50
                        // after gives a vlrComplementos of 2.50 on the line below.
                        decimal valorAntigo = bs.PedidoItens[idx].Tab.TOTALCOMPLEMENTOS;
                        if (o.Confirmed())
                        {
                            ///Altera o Objeto e o Visual
                            o.Observacao = (o.Observacao ?? "").Replace("\r\n", " ");
                            // The new observation is stored on the item and shown in the third
                            // column (SubItems[2]) of the selected row.
                            bs.PedidoItens[idx].Tab.OBS = o.Observacao;
                            lstItens.Items[lstItens.SelectedIndices[0]].SubItems[2].Text = o.Observacao;

                            // Only a nonzero difference leads to the recalculation. An edit that
                            // changes only the text ends after the observation is stored.
                            var vlrComplementos = bs.PedidoItens[idx].Tab.TOTALCOMPLEMENTOS - valorAntigo;
                            if (vlrComplementos != 0)
                            {
                                //Controle de Desconto e Acréscimos a serem ajustados para Pedido
                                var totalBrutoItem = bs.PedidoItens[idx].Tab.TOTALITEM;
                                // The item's old total and old discount are kept here. Further
                                // down they are taken out of the order totals before the new item
                                // total is added.
                                var descPreco = bs.PedidoItens[idx].Tab.VLRDESC;
                                // Gross value before discount and surcharge. For example,
                                // TOTALITEM 18.00 + VLRDESC 2.00 - VLRACRES 0 = 20.00. This amount
                                // is later subtracted from bs.TotalBrutoItem.
                                var totalBrutoAjuste = bs.PedidoItens[idx].Tab.TOTALITEM + bs.PedidoItens[idx].Tab.VLRDESC - bs.PedidoItens[idx].Tab.VLRACRES;

                                //Consertar problema do Preço Venda Zerado
                                setarObjProduto(bs.PedidoItens[idx].Tab.CODBARRA);
                                // setarObjProduto has just reloaded _objProduto from the barcode.
                                // When the item's price or the product's price is zero, the stored
                                // PRECOVENDORIG is copied in, so the new price is not built on
                                // zero.
                                if ((bs.PedidoItens[idx].VlrProduto == decimal.Zero) && (bs.PedidoItens[idx].Tab.PRECOVENDORIG > 0))
                                {
                                    bs.PedidoItens[idx].VlrProduto = bs.PedidoItens[idx].Tab.PRECOVENDORIG;
                                    bs.PedidoItens[idx].VlrOriginalProduto = bs.PedidoItens[idx].Tab.PRECOVENDORIG;
                                }

                                if ((_objProduto.VlrVenda == decimal.Zero) && (bs.PedidoItens[idx].Tab.PRECOVENDORIG > 0))
                                {
                                    _objProduto.VlrVenda = bs.PedidoItens[idx].Tab.PRECOVENDORIG;
                                }

                                //Ajusta Preco de Venda para comportar os novos complementos
                                bs.PedidoItens[idx].Tab.QTDE = (bs.PedidoItens[idx].Tab.QTDE == 0 ? 1 : bs.PedidoItens[idx].Tab.QTDE);
                                // New unit price = current total per unit + old discount +
                                // complement difference. For example, TOTALITEM 18.00, QTDE 2,
                                // VLRDESC 2.00, difference 1.50 gives 9.00 + 2.00 + 1.50 = 12.50.
                                // The line above turns a quantity of 0 into 1, so this division
                                // never divides by zero.
                                bs.PedidoItens[idx].Tab.PRECOVEND = ((bs.PedidoItens[idx].Tab.TOTALITEM / bs.PedidoItens[idx].Tab.QTDE) + descPreco) + vlrComplementos;
                                // CalcularTotalItem copies QTDE and PRECOVEND into the item's
                                // calculation fields, and CalcularDescAcres runs after it. The
                                // percent and value of discount and surcharge it produces are then
                                // written back to Tab.
                                CalcularTotalItem(idx);
                                CalcularDescAcres(idx);
                                bs.PedidoItens[idx].Tab.PERDESC = bs.PedidoItens[idx].PercDesconto;
                                bs.PedidoItens[idx].Tab.VLRDESC = bs.PedidoItens[idx].VlrDesconto;
                                bs.PedidoItens[idx].Tab.PERACRES = bs.PedidoItens[idx].PercAcres;
                                bs.PedidoItens[idx].Tab.VLRACRES = bs.PedidoItens[idx].VlrAcres;

                                // The total is price × quantity, minus discount, plus surcharge.
                                // When Truncar_Vlr_Prod is set, the product is not rounded.
                                // Otherwise it is rounded to DigitsPrecoVenda digits with banker's
                                // rounding, where 2.345 at two digits gives 2.34. For example,
                                // 12.50 × 2 = 25.00, minus discount 2.00, gives 23.00.
                                bs.PedidoItens[idx].Tab.TOTALITEM = (Global.par.Vendas.Truncar_Vlr_Prod ? (bs.PedidoItens[idx].PrecoVendaItem * bs.PedidoItens[idx].Tab.QTDE) : Math.Round(bs.PedidoItens[idx].PrecoVendaItem * bs.PedidoItens[idx].Tab.QTDE, Global.par.Geral.DigitsPrecoVenda, MidpointRounding.ToEven)) - bs.PedidoItens[idx].VlrDesconto + bs.PedidoItens[idx].VlrAcres;

                                //Preço Atual para Montagem
                                var vlrUntDesc = bs.PedidoItens[idx].Tab.VLRDESC > 0 ? bs.PedidoItens[idx].Tab.VLRDESC / bs.PedidoItens[idx].Tab.QTDE : 0;
                                // Unit discount and unit surcharge are each total divided by
                                // quantity, or 0 when there is none. The displayed price is
                                // PRECOVEND when either of them is present, or when the price was
                                // modified or already includes complements. Otherwise it is the
                                // original PRECOVENDORIG.
                                var vlrUntAcres = bs.PedidoItens[idx].Tab.VLRACRES > 0 ? bs.PedidoItens[idx].Tab.VLRACRES / bs.PedidoItens[idx].Tab.QTDE : 0;
                                var precoAtualItem = (vlrUntDesc > 0 || vlrUntAcres > 0 || bs.PedidoItens[idx].Tab.PRECOVENDMODIFICADO || bs.PedidoItens[idx].Tab.PRECOCOMCOMPLEMENTO) ?
                                                    bs.PedidoItens[idx].Tab.PRECOVEND : bs.PedidoItens[idx].Tab.PRECOVENDORIG;

                                //Remove o Acréscimo para fins de cálculo.
                                var precoVenda = precoAtualItem - vlrUntAcres;
                                // The unit surcharge is taken off the displayed price, so the
                                // surcharge shows only in its own column. For example, 12.50 -
                                // 0.50 = 12.00, and with quantity 2 the subtotal is 24.00.
                                var subTotal = precoVenda * bs.PedidoItens[idx].Tab.QTDE;

                                //Monta Grid do Item
                                Color corItem = lstItens.Items[idx].BackColor;

                                // The row's sub-items are rebuilt in column order. The row's Text
                                // (the first column) is set to the barcode afterwards, and the
                                // back color saved above is put back.
                                lstItens.Items[idx].SubItems.Clear();
                                ///Monta Lista de Observações.
                                string obs = bs.PedidoItens[idx].Tab.OBS + (string.IsNullOrEmpty(bs.PedidoItens[idx].Tab.OBS) ? "" : "/ ") +
                                    String.Join(", ",
                                    bs.PedidoItens[idx].Tab.PEDIDOITEMCOMPLEMENTOS.Select(
                                    x => x.Tab.DESCRICAO));

                                // The observation column joins the typed OBS and the complement
                                // descriptions, adding "/ " only when OBS is not empty. For
                                // example, "sem cebola/ bacon, queijo", or just "bacon, queijo"
                                // when OBS is empty. Columns: description, observation, unit,
                                // quantity, unit price, subtotal, discount, surcharge, total,
                                // seller.
                                lstItens.Items[idx].SubItems.AddRange(new string[]{
                                    bs.PedidoItens[idx].Tab.DESCRICAO,
                                    obs, 
                                    bs.PedidoItens[idx].Tab.UNIDADE,
                                    FNC.tratarDigitos(bs.PedidoItens[idx].Tab.QTDE, Global.par.Geral.DigitsQtde).ToString(FNC.formataMascara(Global.par.Geral.DigitsQtde)),
                                    FNC.tratarDigitos(precoVenda, Global.par.Geral.DigitsPrecoVenda).ToString(FNC.formataMascara(Global.par.Geral.DigitsPrecoVenda)),
                                    FNC.tratarDigitos(subTotal, 2).ToString(FNC.formataMascara(2)),
                                    FNC.tratarDigitos(bs.PedidoItens[idx].Tab.VLRDESC, Global.par.Geral.DigitsPercentual).ToString(FNC.formataMascara(Global.par.Geral.DigitsPercentual)),
                                    FNC.tratarDigitos(bs.PedidoItens[idx].Tab.VLRACRES, Global.par.Geral.DigitsPrecoVenda).ToString(FNC.formataMascara(Global.par.Geral.DigitsPrecoVenda)),
                                    FNC.tratarDigitos(bs.PedidoItens[idx].Tab.TOTALITEM, 2).ToString(FNC.formataMascara(2)),
                                    RetornaNomeVendedor(bs.PedidoItens[idx].Tab.CODVENDEDOR)});
                                lstItens.Items[idx].Text = bs.PedidoItens[idx].Tab.CODBARRA;
                                lstItens.Items[idx].BackColor = corItem;

                                //Fim Montagem Grid do Item

                                //Ajusta o Tab Total do Pedido
                                txtCodBarra.Clear();
                                // Focus goes back to the empty barcode box for the next entry.
                                txtCodBarra.Select();

                                VerificaSeTemDescAcresNosItem();

                                //Atualizar Total do Pedido
                                if (bs.tipoDesconto == enmTipoDesconto.Nenhum)
                                {
                                    // The old item total is taken out of the order total. When
                                    // there is no order-level discount type, the delivery fee paid
                                    // is added back. For example, 50.00 - 18.00 + 5.00 = 37.00.
                                    // The new item total is added by calcularTotalPedido below.
                                    bs.TotalPedido = bs.TotalPedido - totalBrutoItem + bs.Tab.VLRPGTOTXENTREGA;
                                }
                                else
                                {
                                    bs.TotalPedido = bs.TotalPedido - totalBrutoItem;
                                }


                                //Atualizar Desconto Pedido
                                bs.ValorDescontoPedido = bs.ValorDescontoPedido - descPreco;

                                //Atualiza Total Bruto
                                if (bs.TotalBrutoItem > 0)
                                {
                                    // The old gross value (20.00 in the example above) is removed
                                    // only when the gross total is positive, so a zero gross total
                                    // is never pushed below zero here.
                                    bs.TotalBrutoItem = bs.TotalBrutoItem - (totalBrutoAjuste);
                                }

                                // Must run after the subtractions above. Per its own comments,
                                // calcularTotalPedido adds only the item's new total, which is
                                // passed here, to what remains of the order total.
                                // calcularDescPgto follows with the updated total.
                                calcularTotalPedido(bs.PedidoItens[idx].Tab.TOTALITEM);
                                calcularDescPgto();

                                //Atualiza Pedido
                                bs.Tab.VLRDESC = bs.ValorDescontoPedido;
                                // The order's VLRDESC and VLRACRES take the recalculated order
                                // values. The item's calculation fields are then copied from Tab,
                                // so both sides hold the same discount and surcharge.
                                bs.Tab.VLRACRES = bs.ValorAcrescimoPedido;
                                bs.PedidoItens[idx].PercAcres = bs.PedidoItens[idx].Tab.PERACRES;
                                bs.PedidoItens[idx].VlrAcres = bs.PedidoItens[idx].Tab.VLRACRES;
                                bs.PedidoItens[idx].PercDesconto = bs.PedidoItens[idx].Tab.PERDESC;
                                bs.PedidoItens[idx].VlrDesconto = bs.PedidoItens[idx].Tab.VLRDESC;

                                ///Preenche Dados para Comissão
                                bs.PedidoItens[idx].Tab.COMISSAO = FNC.retornaPercComissaoItem(bs.PedidoItens[idx].Tab.CODBARRA, bs.CodVendedor);

                                //Verifica Saldo Cliente
                                if (!isMontagem && !MudouStatusPedido)
                                {
                                    // The client balance is checked only outside assembly and when
                                    // the order status has not changed.
                                    verificaSaldoCliente(false, idx);
                                }
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        // A failure anywhere in the dialog or in the recalculation is shown and
                        // logged. Values already changed before the failure are left as they are.
                        Msg.Error("Ocorreu um erro ao tentar alterar a observação / complemento deste item!\nUm log de erro foi gerado!");
                        Global.le.Save("Ocorreu uma falha ao tentar alterar a observação / complemento do item!\nSrc: " + Ex.Source, Ex);
                    }
                }
            }
            else
            {
                // Reached when no row is selected in lstItens.
                Msg.Warning("Selecione um produto para inserir uma Observação / Complemento!");
            }
        }

        /// <summary>
        /// Copies quantity and price into the item's calculation fields and runs its
        /// calcularTotais. SubTotalItem is then passed through tratarDigitos with DigitsPrecoVenda.
        /// </summary>
        private void CalcularTotalItem(int idx)
        {
            bs.PedidoItens[idx].QuantidadeItem = bs.PedidoItens[idx].Tab.QTDE;
            bs.PedidoItens[idx].PrecoVendaItem = bs.PedidoItens[idx].Tab.PRECOVEND;
            bs.PedidoItens[idx].calcularTotais();

            bs.PedidoItens[idx].SubTotalItem = FNC.tratarDigitos(bs.PedidoItens[idx].SubTotalItem, Global.par.Geral.DigitsPrecoVenda);
        }

        private void CalcularDescAcres(int idx)
        {
            // Passes Truncar_Vlr_Prod, so discount and surcharge follow the same truncate-or-round
            // setting used for the item total in PreencheObs.
            bs.PedidoItens[idx].calcularDescAcresItem(Global.par.Vendas.Truncar_Vlr_Prod);
        }

        /// <summary>
        /// Refills ListaPesqCod and the combo with the same four code kinds, in this order.
        /// leTipoPesquisa runs once the items exist. If it leaves no selection (-1), index 0,
        /// "Cód.Barra", is used.
        /// </summary>
        private void PreenchePesquisaCod()
        {
            cbTipoCodPesquisa.Items.Clear();

            ListaPesqCod.Clear();
            ListaPesqCod.AddRange(new string[] { "Cód.Barra", "Cód.Produto", "Cód.Fabricante", "Cód.Referência" });
            cbTipoCodPesquisa.Items.AddRange(ListaPesqCod.ToArray());

            leTipoPesquisa();

            if (cbTipoCodPesquisa.SelectedIndex == -1) cbTipoCodPesquisa.SelectedIndex = 0;
        }

        private void GravarPontuacaoItens()
        {
            try
            {
                // Points of all order items are summed into totalPontuacaoProdutos first, and that
                // sum is then added to the balance of the client in bs.Tab.CODCLI.
                SomarPontuacaoItens();
                CartaoFidelidade cartao = new CartaoFidelidade(Global.db);

                cartao.somarPontosCliente(bs.Tab.CODCLI, totalPontuacaoProdutos);
            }
            catch (Exception e)
            {
                string msg = "Erro ao atualizar o saldo total de pontos dos produtos vendidos!";
                // A failure is only logged. No message is shown and the caller is not told.
                Global.le.Save(msg, e);
            }
        }

        private void calcularTotalPedido(decimal oTotaldoItem)
        {
            //Vai subtrair do total do Pedido o total do item sem o desconto
            //Para no final somar apenas o total do item contratado
            decimal vlrTotalPedido = 0;
            bs.TotalLiquidoItem = oTotaldoItem;
            bs.calcularTotalPedido();
            vlrTotalPedido = bs.TotalPedido;

            // For assembled items, the total goes through Converter.Trunc with two digits before
            // tratarDigitos with DigitsValor. The label always shows "R$" and two decimals.
            if (isMontagem)
                vlrTotalPedido = Converter.Trunc(vlrTotalPedido, 2);

            vlrTotalPedido = FNC.tratarDigitos(vlrTotalPedido, Global.par.Geral.DigitsValor);
            Math.Round(vlrTotalPedido, 2);
            lblTotalPedido.Text = "R$" + vlrTotalPedido.ToString(FNC.formataMascara(2));
        }

        /// <summary>
        /// Returns false only when the price is below the product's price less the allowed discount
        /// and the admin login is refused. A DescontoMaximoPermitido of zero or less means no
        /// discount is allowed.
        /// </summary>
        private bool CalculaDescontoMaximo(decimal precoVenda)
        {
            decimal vlrDesconto = 0;

            decimal perDescontoMaximo = Global.par.Geral.DescontoMaximoPermitido;
            // The floor is the product price minus the allowed percent. For example, VlrVenda
            // 40.00 with 10% gives 4.00, so the floor is 36.00. A price of 35.00 asks for an admin
            // login, while 36.00 passes.
            if (perDescontoMaximo > 0)
                vlrDesconto = vlrDesconto = _objProduto.VlrVenda * perDescontoMaximo / 100;
            else
                vlrDesconto = 0;

            vlrDesconto = _objProduto.VlrVenda - vlrDesconto;
            // The floor is formatted with DigitsPrecoVenda digits and parsed back, so it is
            // compared at the same precision as prices.
            vlrDesconto = vlrDesconto.ToString(FNC.formataMascara(Global.par.Geral.DigitsPrecoVenda)).ToDecimal();
            if (vlrDesconto > precoVenda)
            {
                Msg.Warning("O valor é maior do que o desconto máximo permitido.\nInforme uma senha de administrador para prosseguir!");
                LoginAdm l = new LoginAdm(Global.db, Global.dbu);
                if (!l.Show())
                {
                    return false;
                }
            }

            return true;
        }

        private void SomarPontuacaoItens()
        {
            // Only sets the field. GravarPontuacaoItens reads it right after this call.
            totalPontuacaoProdutos = CartaoFidelidade.GetTotalPontuacaoItens(this.bs.PedidoItens);
        }

        /// <summary>
        /// Returns true when there is no financial entry object. In Edit, the old entry is removed
        /// once through AtualizaFin, and _atualizouFin keeps a later save from removing it again.
        /// Seller commission is calculated before the entry is written for codPedido. Returns false
        /// when AtualizaFin fails or writing throws.
        /// </summary>
        private bool GravaLancamento()
        {
            if (_lancamentoFinaceiro != null)
            {
                if (this.StatusForm == enmStatusForm.Edit && !_atualizouFin)
                {
                    if (!AtualizaFin()) //SE NÃO FOI PARA O BANCO DESFAZ O FIN
                        return false;
                    else
                        _atualizouFin = true;
                }

                try
                {
                    bs.calculaComissaoVendedor();

                    string msgRetorno;
                    _lancamentoFinaceiro.gravarLancamento(codPedido, out msgRetorno);
                }
                catch (Exception ex)
                {
                    Global.le.Save("Houve um erro ao tentar gravar este lançamento no financeiro.!\nSrc:" + ex.Source, ex);

                    return false;
                }

            }
            return true;
        }

        private bool AtualizaFin()
        {
            try
            {
                // Only when orders go to the financial module: the order's "P" entry and its
                // PEDIDOFORMAPGTO rows are deleted, so GravaLancamento can write them again. When
                // the setting is off, nothing is deleted and true is returned.
                if (Global.par.Vendas.LancaPedidoNoFinanceiro)
                {
                    ///Apaga antes de adicionar.
                    _lancamentoFinaceiro.apagaLancamento("P", codPedido);
                    Global.db.ToModify("DELETE FROM PEDIDOFORMAPGTO WHERE CODPEDIDO = '" + codPedido + "'");
                }
            }
            catch (Exception ex)
            {
                Global.le.Save("Houve uma falha ao tentar atualizar os dados financeiro do pedido: " + codPedido, ex);
                Msg.Error("Ocorreu um erro ao tentar atualizar os dados financeiros deste pedido!\nUm log de erro será gerado!");
                // Errors are logged and shown, and false tells GravaLancamento not to write the
                // entry.
                return false;
            }
            return true;
        }

        private void CancelarPedido()
        {
            ///Estora o codigo do ultimo pedido cancelado caso exista
            if (lstItens.Items.Count != 0)
            {
                // When the order already has items, codUltimoPedido is reset to 0 before it is
                // passed to the cancel form.
                codUltimoPedido = 0;
            }
            string delivery = Convert.ToString(Draberix.Solus.Data.enmTipoDoPedido.Delivery);
            try
            {
                if (delivery == "Delivery")
                {
                    // estadoForm is set to "Cancel" and passed, with the order code and idOrigem,
                    // to the delivery cancel form.
                    estadoForm = "Cancel";
                    frmCancelar_PedidoDelivery frmCancelPedido = new frmCancelar_PedidoDelivery(codUltimoPedido,
                       Draberix.Solus.Data.enmTipoDoPedido.Delivery, this.bs.Tab.CODPEDIDO, idOrigem, estadoForm);
                }
                else
                {
                    frmCancelar_Pedido f = new frmCancelar_Pedido();
                    LoginAdm lAdm = new LoginAdm(Global.db, Global.dbu);
                    // In this branch the cancel dialog opens only after an admin login succeeds.
                    if (lAdm.Show())
                    {
                        f.PedidoCancelado = codUltimoPedido;
                        if (f.Confirmed())
                        {
                            Application.DoEvents();
                            this.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Msg.Error("Ocorreu um erro ao tentar cancelar este pedido!\nUm log de erro foi gerado!");
                Global.le.Save("Ocorreu uma falha ao tentar cancelar o pedido!\nSrc: " + ex.Source, ex);
            }
        }

        private void ReiniciaPedido()
        {
            // Asks for confirmation only when a client code is typed or an existing order is being
            // edited. The form is set to Read before ReiniciaDelivery runs.
            if (txtCodCliente.AsInt != 0 || StatusForm == enmStatusForm.Edit)
            {
                if (Msg.Question("Deseja reiniciar a venda?"))
                {
                    StatusForm = enmStatusForm.Read;
                    ReiniciaDelivery();
                }
            }
        }

        #region ÚLTIMOS PEDIDOS

        private void preencheLista(DataSet Ds)
        {

            // The list is rebuilt from the first table of the dataset. An empty table leaves it
            // empty.
            listaUltimoPeds.Clear();

            for (int i = 0; i < Ds.Tables[0].Rows.Count; i++)
            {
                DateTime dtemissao = Converter.ToDateTime("DTEMISSAO", i, Ds);
                DateTime hremissao = Converter.ToDateTime("HREMISSAO", i, Ds);
                // Emission date and time are stored in separate columns. The date part of
                // DTEMISSAO is joined with the hour, minute and second of HREMISSAO.
                dtemissao = new DateTime(dtemissao.Year, dtemissao.Month, dtemissao.Day, hremissao.Hour, hremissao.Minute, hremissao.Second);

                listaUltimoPeds.Add(new UltimosPeds(Converter.ToInt("CODPEDIDO", i, Ds),
                                                     dtemissao, Converter.ToDecimal("PERDESC", i, Ds),
                                                     Converter.ToString("OBS", i, Ds),
                                                     Converter.ToDecimal("VLRTOTAL", i, Ds)));
            }
        }

        private void preencheListUltimosPeds()
        {
            if (listaUltimoPeds.Count > 0)
            {
                for (int i = 0; i < listaUltimoPeds.Count; i++)
                {
                    // One row per past order, showing date and time as "dd/MM/yyyy HH:mm", the
                    // discount percent with DigitsPercentual digits and the total with
                    // DigitsPrecoVenda digits.
                    lstUltimosPedidos.AddItems(new string[] {
                        listaUltimoPeds[i].Codped.ToString(),
                        listaUltimoPeds[i].Dtemissao.ToString("dd/MM/yyyy HH:mm"),
                        listaUltimoPeds[i].Percdesc.ToString(FNC.formataMascara(Global.par.Geral.DigitsPercentual)),
                        listaUltimoPeds[i].Valtot.ToString(FNC.formataMascara(Global.par.Geral.DigitsPrecoVenda))});
                }
            }
        }

        #endregion

        private void rotinaAddProd()
        {
            IdentificaPesquisa();

            string[] segundaOp = new string[1];
            string[] preco = new string[1];
            CodEntrada = txtCodBarra.Text;
            // After IdentificaRecurso, a length of 2 in segundaOp or preco is taken to mean a
            // quantity or price was typed, with its value in element 0. Both arrays start with
            // length 1.
            IdentificaRecurso(ref preco, ref segundaOp);

            if (segundaOp.Length == 2 || preco.Length == 2)
            {
                if (segundaOp.Length == 2)
                {
                    quantidade = segundaOp[0].ToDecimal();
                }
                else
                {
                    // A price typed without a quantity does not take the quantity of the
                    // previous code: zero, as below, means none was typed.
                    quantidade = decimal.Zero;
                }

                if (preco.Length == 2)
                {
                    precoVenda = preco[0].ToDecimal();
                    // Without a typed quantity (0) the typed price is the total. Otherwise it is
                    // multiplied, so 2.5 × 4 gives 10 and 36 × 0.5 gives 18.
                    precoTotal = quantidade > 0 ? (precoVenda * quantidade) : precoVenda;
                }

                // When editing an order with no discount type, a new item needs
                // PermiteAdicionarItem(Adicionar). If it is refused, the box is cleared and
                // nothing is searched.
                if ((StatusForm == enmStatusForm.Edit) && TipoDescAcres == enmTipoDesconto.Nenhum)
                {
                    //Passar os precos para a rotina de adicionar item
                    if (PermiteAdicionarItem(enmItem.Adicionar))
                    {
                        PesquisaProduto(CodEntrada);
                    }
                    else
                    {
                        txtCodBarra.Clear();
                        txtCodBarra.Select();
                    }
                }
                else //Nos outros casos ele permite a alteração do item
                {
                    PesquisaProduto(CodEntrada);
                }
            }
            else
            {
                if ((StatusForm == enmStatusForm.Edit) && TipoDescAcres == enmTipoDesconto.Nenhum)
                {
                    if (PermiteAdicionarItem(enmItem.Adicionar))
                    {
                        // A plain code resets quantidade to 0, so a quantity from an earlier entry
                        // never carries over.
                        quantidade = decimal.Zero;
                        PesquisaProduto(txtCodBarra.Text);
                    }
                    else
                    {
                        txtCodBarra.Clear();
                        txtCodBarra.Select();
                    }

                }
                else //Nos outros casos ele permite a alteração do item
                {
                    quantidade = decimal.Zero;
                    PesquisaProduto(txtCodBarra.Text);
                }
            }

            // The box is cleared and focused after the search when a product is set or text
            // remains.
            if (this._objProduto != null || txtCodBarra.Text != "")
            {
                txtCodBarra.Clear();
                txtCodBarra.Select();
            }
            adicionou = true; //Flag para indicar qe adicionou o item na lista
            if (lstItens.Items.Count > 0)
            {
                // Scrolls so that the last row, where a new item goes, is visible.
                this.lstItens.EnsureVisible(this.lstItens.Items.Count - 1);
            }

        }

        private bool VerificaEstoque()
        {
            // When bs.verificaEstoque reports no stock, the user is asked. No returns false. Yes
            // needs an admin login only when Ped_BloqItem_SemEstoq is on and ChecarEstqPedVenda is
            // off, and the login result is returned. In every other case, true is returned.
            if (!bs.verificaEstoque(Global.par.Vendas, this._objProduto))
            {
                if (!Msg.Question("Este produto se encontra com o estoque menor ou igual à zero!\nTem certeza que deseja incluir este item no pedido?"))
                {
                    return false;
                }
                else
                {
                    if (Global.par.Vendas.Ped_BloqItem_SemEstoq && !Global.par.Vendas.ChecarEstqPedVenda)
                    {
                        LoginAdm l = new LoginAdm(Global.db, Global.dbu);
                        return l.Show();
                    }

                }
            }
            return true;
        }

        private void limparDadosProduto()
        {
            txtCodBarra.Text = "";
            txtCodBarra.Select();

            // Clearing _objProduto makes the next step start with no product chosen.
            this._objProduto = null;
        }

        private void setarObjProduto(string oCodBarra)
        {
            // A new Prod is filled by reference through FindProd.BuscaProduto, using the barcode
            // and the stock type. The comment below says it comes back null when no product is
            // found.
            _objProduto = new Prod();
            FindProd find = new FindProd(Global.db, Global.dbu, false, idOrigem, Global.par.Geral.TipoImpRemota);
            find.BuscaProduto(ref _objProduto, oCodBarra, Global.par.Vendas.IdCdTipoEstoque);

            //Até aqui terminou a pesquisa dos produtos retorna a null caso não encontre o produto
            if (_objProduto != null && Global.TabelaDePreco.descricao != null)
            {
                // When a price table is active (its descricao is set), the found price is passed
                // through reajustePreco.
                _objProduto.VlrVenda = FNC.reajustePreco(_objProduto.VlrVenda);
            }
        }

        private void PesquisaUltimosPedidos()
        {
            if (lstUltimosPedidos.SelectedItems.Count != 0)
            {
                // The selected row index is also the index into listaUltimoPeds, which
                // preencheLista fills in the same order.
                int idx = lstUltimosPedidos.SelectedIndices[0];
                int codigo = listaUltimoPeds[idx].Codped;
                frmImportarItensCliente f_ImpItem = new frmImportarItensCliente(0, codigo, idOrigem);
                f_ImpItem.CodVendedor = txtCodVendedor.AsInt;
                f_ImpItem.StatusForm = enmStatusForm.consult;
                if (f_ImpItem.Confirmed())
                {

                    try
                    {
                        if (f_ImpItem.ListaRetornaUltPed.Count > 0)
                        {
                            int maxAll = 0;
                            int ultidx = 0;
                            for (int i = 0; i < f_ImpItem.ListaRetornaUltPed.Count; i++)
                            {
                                // Each returned item reloads _objProduto. dadosItens is then built
                                // with the seller, the returned quantity, the product's price and
                                // zero discount and surcharge, and AdicionarItem(null) adds it to
                                // bs.PedidoItens.
                                setarObjProduto(f_ImpItem.ListaRetornaUltPed[i].CodBarra);

                                //Preenche dados Iniciais. Este será mudado após, caso seja cartão
                                this.dadosItens = new DadosItens(this.txtCodVendedor.AsInt,
                                                             this._objProduto,
                                                             f_ImpItem.ListaRetornaUltPed[i].CodBarra,
                                                             f_ImpItem.ListaRetornaUltPed[i].Qtd,
                                                             this._objProduto.VlrVenda,
                                                             decimal.Zero, decimal.Zero);

                                // When the price table check for the imported order fails, the
                                // import stops. Items already added stay in the order.
                                if (!fnc.verificaTabPreco(Global.db, codigo, ref Global.TabelaDePreco))
                                {
                                    return;
                                }

                                AdicionarItem(null);

                                //INICIO - ADICICONA DADOS DE MONTAGEM

                                int idx_LstPedidoItens = bs.PedidoItens.Count - 1;

                                // Montagem ids are renumbered after the current IdMaxMontagem. A
                                // higher source id starts a new group and raises IdMaxMontagem,
                                // except for the first item. For example, with IdMaxMontagem 3 and
                                // source ids 5, 5, 7, the new ids are 4, 4, 5, and IdMaxMontagem
                                // ends at 5.
                                if (f_ImpItem.ListaRetornaUltPed[i].Idmontagem > ultidx)
                                {
                                    ultidx = f_ImpItem.ListaRetornaUltPed[i].Idmontagem;
                                    if (i > 0)
                                        IdMaxMontagem++;
                                }

                                if (idx_LstPedidoItens >= 0 && f_ImpItem.ListaRetornaUltPed[i].Idmontagem > 0)
                                {
                                    bs.PedidoItens[idx_LstPedidoItens].Tab.IDMONTAGEM = IdMaxMontagem + 1;
                                    if (bs.PedidoItens[idx_LstPedidoItens].Tab.IDMONTAGEM > maxAll)
                                    {
                                        maxAll = bs.PedidoItens[idx_LstPedidoItens].Tab.IDMONTAGEM;
                                    }
                                }
                            }
                            IdMaxMontagem = maxAll; //A definição deste valor se deve caso exista algum registro sem montagem anterior à inclusão dessas montagens
                                                    //Atribuindo idMaximo para a próxima idMontagem
                                                    //FIM - ADICICONA DADOS DE MONTAGEM
                        }
                    }
                    catch
                    {

                    }

                }
            }
            else
            {
                // Shown when no past order is selected.
                Msg.Warning("É necessario que tenha algum produto cadastrado. Favor Verificar!");
            }
        }

        //ÚLTIMOS PEDIDOS ABA 2

        private void AtualizaGridPedidos()
        {
            // Rebuilds the second tab from the dataset of the last query, using the current status
            // checkboxes, without querying again.
            PreencheAba2ClassUltPed(dsPedidos);
            PesquisaAba2Pedidos();
        }

        private void filtrarUltimosAba2()
        {
            DateTime datade = txtDataDe.Text.ToDateTime();
            string data = Global.db.getDbDateValue(enmTypeDateField.DateTimeNoFormat, datade);

            // The date radio picks emission or delivery for the filter, the DATA and HORA columns
            // and the order. Emission is used when neither radio is checked. The filter keeps
            // orders on or after txtDataDe.
            string dataFiltro = ((rdEmissao.Checked) ? " P.DTEMISSAO >= " :
                                    (rdEntrega.Checked) ? " P.DTENTREGA >= " : " P.DTEMISSAO >= ")
                                    + Global.dbu.QuotedStr(data);

            string sqlData = ((rdEmissao.Checked) ? " P.DTEMISSAO" :
                                          (rdEntrega.Checked) ? " P.DTENTREGA" :
                                                              " P.DTEMISSAO") + " AS DATA";

            string sqlHora = ((rdEmissao.Checked) ? " P.HREMISSAO" :
                                          (rdEntrega.Checked) ? " P.HRENTREGA" :
                                                              " P.HREMISSAO") + " AS HORA";

            // Emission lists the newest order codes first. Delivery lists by delivery date and
            // then delivery time, earliest first.
            string order = ((rdEmissao.Checked) ? " P.CODPEDIDO DESC" :
                                    (rdEntrega.Checked) ?
                                                      " P.DTENTREGA, P.HRENTREGA" : " P.CODPEDIDO DESC");

            lstPedidos.Items.Clear();

            // The address comes from the order when P.ENDERECO is set; otherwise it is the
            // client's street, house number and district. The DATA and HORA aliases let the reader
            // use the same names for either date choice.
            String sql = " SELECT P.CODPEDIDO," + sqlData +
                            "," + sqlHora +
                            ", C.RAZAOSOCIAL, P.VLRTOTAL, P.STATUS, TE.DESCRICAO, " +
                            "(CASE WHEN P.ENDERECO IS NULL THEN c.ENDERECO ELSE P.ENDERECO END) + ', n° ' +" +
                            "  (CASE WHEN P.ENDERECO IS NULL THEN c.NRCASA ELSE P.COMPLEMENTO END) + ', ' + " +
                            "  (CASE WHEN P.ENDERECO IS NULL THEN c.bairro ELSE P.BAIRRO END) AS ENDERECO, " +
                            " P.CODZONA, Z.DESCRICAO AS ZONA, E.DESCRICAO AS ENTREGADOR, P.HRENTREGA, P.OBS, " +
                            "PS.DESCRICAO AS STATUSMOVIMENTACAO " +
                            " FROM PEDIDO P " +
                            " INNER JOIN CDCLIENTES C ON (C.CODCLI = P.CODCLI) " +
                            " LEFT OUTER JOIN CDPEDIDOTPENTR TE ON (TE.CODTPENTR = P.CODTPENTR) " +
                            " LEFT OUTER JOIN CDZONAS Z ON (P.CODZONA = Z.CODZONA) " +
                            " LEFT OUTER JOIN PEDIDOSTATUS PS ON (PS.IDSTATUSPEDIDO = P.STATUSMOVIMENTACAO) " +
                            " LEFT OUTER JOIN CDENTREGADORES E ON (P.IDENTREGADOR = E.IDENTREGADOR) " +
                            " WHERE " + dataFiltro + " ORDER BY " + order;

            // The result is kept in dsPedidos so AtualizaGridPedidos can refilter it later.
            dsPedidos = Global.db.AsDataset(sql, "PEDIDO");

            PreencheAba2ClassUltPed(dsPedidos);
            PesquisaAba2Pedidos();
        }

        private void PreencheAba2ClassUltPed(DataSet D)
        {
            ListaAba2UltPeds.Clear();

            if ((D.Tables.Count > 0) && (D.Tables[0].Rows.Count > 0))
            {
                // At most 500 rows are read. Rows skipped by the status checkboxes still count
                // toward the 500, since i counts every row read.
                if (D.Tables[0].Rows.Count > 500)
                {
                    Msg.Information("A pesquisa retornou um número muito alto de registros. Serão exibidos apenas os 500 primeiros pedidos!");
                }

                for (int i = 0; i < D.Tables[0].Rows.Count; i++)
                {
                    if (i >= 500)
                    {
                        break;
                    }
                    ///Tratamento Hora Entrega Nula
                    string hrEntrega = "";
                    object hora = null;
                    // A missing HRENTREGA column (IndexOutOfRangeException) gives an empty time
                    // and is logged. Any other failure is logged and stops the fill, leaving the
                    // rows added so far.
                    try
                    {
                        hrEntrega = Converter.ToString("HRENTREGA", i, D);
                    }
                    catch (IndexOutOfRangeException ex)
                    {
                        hrEntrega = "";
                        Global.le.Save("Ocorreu uma falha ao pesquisar uma hora de entrega nula no banco de dados!\nSrc: " + ex.Source, ex);
                    }
                    catch (Exception ex)
                    {
                        Global.le.Save("Ocorreu uma falha ao pesquisar uma hora de entrega no banco de dados!\nSrc: " + ex.Source, ex);
                        return;
                    }
                    if (hrEntrega != "")
                    {
                        var dtHora = Converter.ToDateTime(hrEntrega);
                        // A delivery time becomes "HH:mm:ss"; an empty one stays an empty string.
                        hora = dtHora.ToString("HH:mm:ss");
                    }
                    else
                    {
                        hora = "";
                    }

                    var status = Converter.ToString("STATUS", i, D);

                    // AB, CA and BT orders are shown only when their checkbox is ticked. Any other
                    // status is always shown.
                    if (
                        (status == "AB" && !chkExibirAberto.Checked) ||
                        (status == "CA" && !chkExibirCancelado.Checked) ||
                        (status == "BT" && !chkExibirBaixado.Checked))
                        continue;
                    ListaAba2UltPeds.Add(new Aba2UltPeds(
                                                        Converter.ToInt("CODPEDIDO", i, D),
                                                        Converter.ToDateTime("DATA", i, D),
                                                        string.IsNullOrEmpty(Converter.ToString("HORA", i, D)) ? default(DateTime) : Converter.ToDateTime("HORA", i, D),
                                                        Converter.ToString("RAZAOSOCIAL", i, D),
                                                        Converter.ToDecimal("VLRTOTAL", i, D),
                                                        Converter.ToString("STATUS", i, D),
                                                        Converter.ToString("DESCRICAO", i, D),
                                                        Converter.ToString("ENDERECO", i, D),
                                                        Converter.ToInt("CODZONA", i, D),
                                                        Converter.ToString("ZONA", i, D),
                                                        Converter.ToString("ENTREGADOR", i, D),
                                                        Converter.ToString(hora),
                                                        Converter.ToString("STATUSMOVIMENTACAO", i, D),
                                                        Converter.ToString("OBS", i, D)));

                }
            }
        }

        private void BaixaPedido()
        {
            if (lstPedidos.SelectedItems.Count > 0)
            {
                // The order code comes from the first column of the selected row.
                int codPed = Converter.ToInt(lstPedidos.SelectedItems[0].SubItems[0].Text);

                // The order open in this form cannot be settled from the list.
                if (codPed.ToString() != lblNrPedido.Text)
                {
                    string status = Global.db.SQL("SELECT STATUS FROM PEDIDO WHERE CODPEDIDO = " + Global.dbu.QuotedStr(codPed.ToString())).ToString();

                    // The status is read from the database, not from the list, and only "AB"
                    // orders go on to validaBaixarPedido and frmBaixaPedido.
                    if (status == "AB")
                    {
                        if (validaBaixarPedido())
                        {
                            frmBaixaPedido baixa = new frmBaixaPedido(codPed, this.codPedido);
                            if (baixa.Confirmed())
                            {
                                lstItensPedido.Items.Clear();
                                lblNumPedido.Text = "";

                                // After a confirmed settlement, the detail list and label are
                                // cleared and the tab is queried again, so the order shows its new
                                // status.
                                filtrarUltimosAba2();
                            }
                        }
                    }
                    else
                    {
                        Msg.Warning("Só é permitido baixar pedidos abertos!");
                    }
                }
                else
                    Msg.Warning("Esse pedido está sendo usado. Não é possível baixá-lo!");
            }
            else
                Msg.Information("É necessário selecionar um pedido para poder baixar!");

        }
    }
}
