/*
 * Manages the item lines of a sales order form. It adds a product typed or searched by code, edits
 * the selected line in the item dialog, and removes one line or all of them. Three collections are
 * kept aligned by position: the order's PedidoItens, the rows of lstItensPedido and the ItensVenda
 * product list. Any removal or insert has to touch all three at the same index. _objProduto holds
 * the current product: setarObjProduto replaces it, the add and edit paths write into it, and
 * clearing or failed searches set it to null. After each change the item count, salespeople, order
 * total, order-level discount and discount mode are recalculated, and the client credit check may
 * remove the line just touched.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Dialog;
using Draberix.Forms;
using Draberix.Params;
using Draberix.Security;
using Draberix.Solus;
using Draberix.Solus.Data;
using Draberix.Solus.MovEstoque;
using Draberix.Solus.Param;
using System.Drawing.Drawing2D;
using Draberix.Models;

namespace SOLNOREN
{
    public partial class frmPedido : Draberix.Models.mdlBaseEdit
    {
        #region L-Ações

        /// <summary>
        /// Edits the first selected row. idx addresses the same item in PedidoItens, in the list
        /// view and in ItensVenda. On confirmation, the dialog's copy is written back and the row
        /// is rebuilt with recalculated display values. The product object and ItensVenda entry are
        /// then refreshed, totals, commission and the discount mode are recomputed, and the client
        /// credit check runs for the edited row.
        /// </summary>
        private void AlterarItem()
        {
            // With no selection nothing happens, and with several selected rows only the first one
            // is edited.
            if (lstItensPedido.SelectedIndices.Count > 0)
            {
                int idx = lstItensPedido.SelectedIndices[0];
                // The quantity is read before the dialog can change it, so it can be stored as
                // QuantidadeAnterior after confirmation.
                decimal qtdColuna = _bsPedido.PedidoItens[idx].Tab.QTDE;
                decimal vlPreco = _bsPedido.PedidoItens[idx].Tab.PRECOVEND;

                frmItens frm = new frmItens(idOrigem);
                frm.TipoDesconto = this.TipoDesconto_Acrescimo;
                // The maximum discount depends on whether the client is a rural producer and on
                // the line's DIFEREICMS flag.
                frm.descontoMaximoPermitido = FNC.getDescontoMaximo(this.clienteProdRural,_bsPedido.PedidoItens[idx].Tab.DIFEREICMS);
                frm.StatusForm = Draberix.Models.enmStatusForm.Edit;
                frm.CodBarra = _bsPedido.PedidoItens[idx].Tab.CODBARRA;

                frm.Item.Tab.OBS = _bsPedido.PedidoItens[idx].Tab.OBS;
                // Reloads the product from the line's barcode into _objProduto. When a price table
                // is active, this also applies the table adjustment to VlrVenda.
                setarObjProduto(_bsPedido.PedidoItens[idx].Tab.CODBARRA);
                
                // SEM PREÇO DE VENDA --> RETORNA AO PREÇO ORIGINAL
                if (_objProduto.VlrVenda == 0 && _bsPedido.PedidoItens[idx].Tab.PRECOVENDORIG > 0)
                    _objProduto.VlrVenda = _bsPedido.PedidoItens[idx].Tab.PRECOVENDORIG;

                frm.ObjProd = _objProduto;
                // The dialog gets a fresh bsPEDIDOITEM filled from the order line through Assign.
                // The order line itself is overwritten from it only after the dialog is confirmed.
                frm.Item = new bsPEDIDOITEM(Global.db, Global.sqlAst);
                frm.Item.Assign(_bsPedido.PedidoItens[idx]);
                
                somarItens();

                // The quantity box accepts decimals only when the line's unit has PERMFRACIONAR
                // set in CDUNIDADES, and integers otherwise.
                frm.txtQuantidade.AutoTypeValue = (PermiteFracionarItem(_bsPedido.PedidoItens[idx].Tab.UNIDADE) ? Draberix.Controls.enmAutoTypeValue.Decimal : Draberix.Controls.enmAutoTypeValue.Integer);
                frm.VisibleAcres = true;
                // The dialog opens in percentage mode. The form's own mode is taken back from the
                // dialog's choice after confirmation.
                frm.TipoDesconto = enmTipoDesconto.Percentual;

                if (frm.Confirmed())
                {
                    // Only lines present in PedidoItensAlteracao get the pre-edit quantity stored
                    // in QuantidadeAnterior.
                    if (_bsPedido.PedidoItensAlteracao.Contains(_bsPedido.PedidoItens[idx]))
                        _bsPedido.PedidoItens[idx].QuantidadeAnterior = qtdColuna;

                    _bsPedido.PedidoItens[idx].Assign(frm.Item);

                    // The row colour is saved before the sub-items are cleared and put back after
                    // the rebuild, so a highlighted row keeps its colour.
                    Color mscor = lstItensPedido.Items[idx].BackColor;

                    // Per-unit values are derived by dividing by QTDE, so a confirmed item must
                    // have a non-zero quantity, or the division throws DivideByZeroException.
                    decimal vlTotalReal = (frm.Item.Tab.TOTALITEM + frm.Item.Tab.VLRDESC - frm.Item.Tab.VLRACRES) / frm.Item.Tab.QTDE;
                    decimal vlrrDesc = frm.Item.Tab.VLRDESC > 0 ? frm.Item.Tab.VLRDESC / frm.Item.Tab.QTDE : 0;
                    decimal vlrAcres = frm.Item.Tab.VLRACRES > 0 ? frm.Item.Tab.VLRACRES / frm.Item.Tab.QTDE : 0;

                    // The base unit price is PRECOVEND when the line has a per-unit discount or
                    // surcharge or its price was changed by hand. Otherwise it is PRECOVENDORIG.
                    decimal requireSave = ((vlrrDesc > 0 || vlrAcres > 0) || frm.Item.Tab.PRECOVENDMODIFICADO) ? frm.Item.Tab.PRECOVEND : frm.Item.Tab.PRECOVENDORIG;

                    // The shown unit price adds back the per-unit discount and subtracts the
                    // per-unit surcharge, rounded to DigitsPrecoVenda. Example: PRECOVEND 45,
                    // VLRDESC 10 and QTDE 2 give a discount of 5 per unit, so the shown price is
                    // 45 + 5 - 0 = 50.
                    decimal vlrVendaMod = FNC.tratarDigitos((requireSave + vlrrDesc) - vlrAcres, Global.par.Geral.DigitsPrecoVenda);

                    // Gross line total shown before discount. In the example above it is 50 × 2 =
                    // 100, while the net TOTALITEM sits in a later column.
                    decimal vlrTotal = vlrVendaMod * frm.Item.Tab.QTDE;

                    
                    /* ALIMENTA LISTA */
                    lstItensPedido.Items[idx].SubItems.Clear();
                    // The row text is the zero-based position, the same value written when the row
                    // was added.
                    lstItensPedido.Items[idx].Text = idx.ToString();
                    // Column order: position, barcode, description, unit, quantity, unit price,
                    // gross total, discount, surcharge, net total and salesperson. Money columns
                    // are fixed at 2 decimals, and quantity and price use the configured digit
                    // counts.
                    lstItensPedido.Items[idx].SubItems.AddRange(new string[] { frm.Item.Tab.CODBARRA, frm.Item.Tab.DESCRICAO, frm.Item.Tab.UNIDADE, FNC.tratarDigitos(frm.Item.Tab.QTDE, Global.par.Geral.DigitsQtde).ToString(FNC.formataMascara(Global.par.Geral.DigitsQtde)), FNC.tratarDigitos(vlrVendaMod, Global.par.Geral.DigitsPrecoVenda).ToString(FNC.formataMascara(Global.par.Geral.DigitsPrecoVenda)), FNC.tratarDigitos(vlrTotal, 2).ToString(FNC.formataMascara(2)), FNC.tratarDigitos(frm.Item.Tab.VLRDESC, 2).ToString(FNC.formataMascara(2)), FNC.tratarDigitos(frm.Item.Tab.VLRACRES, 2).ToString(FNC.formataMascara(2)), FNC.tratarDigitos(frm.Item.Tab.TOTALITEM, 2).ToString(FNC.formataMascara(2)), _bsPedido.PedidoItens[idx].Tab.NOMEVENDEDOR });
                    lstItensPedido.Items[idx].BackColor = mscor;
                    /* FIM ALIMENTAÇÃO DA LISTA */

                    /* ALIMENTA PRODUTO */
                    _objProduto.VlrVenda = _bsPedido.PedidoItens[idx].Tab.PRECOVEND;
                    // _objProduto is filled from the updated line so that setarItemVenda, called
                    // with alterarItem true, overwrites ItensVenda[idx] instead of appending.
                    _objProduto.VlrTotal = FNC.tratarDigitos(_bsPedido.PedidoItens[idx].Tab.TOTALITEM, Global.par.Geral.DigitsPrecoVenda);

                    _objProduto.Desconto.Value = _bsPedido.PedidoItens[idx].Tab.VLRDESC;
                    _objProduto.Desconto.Percent = _bsPedido.PedidoItens[idx].Tab.PERDESC;

                    _objProduto.Acrescimo.Value = _bsPedido.PedidoItens[idx].Tab.VLRACRES;
                    _objProduto.Acrescimo.Percent = _bsPedido.PedidoItens[idx].Tab.PERACRES;
                    /* FIM ALIMENTAÇÃO PRODUTO */

                    setarItemVenda(idx, ObjProduto, true);

                    habilitarComandos();

                    txtCodBarra.Clear();
                    txtCodBarra.Select();

                    // The recalculation order is: item count, salesperson list, order total with
                    // the line total rounded to 2 places, and then the order-level discount and
                    // surcharge.
                    somarItens();
                    adicionaVendedor();
                    calcularTotalPedido(FNC.tratarDigitos(_bsPedido.PedidoItens[idx].Tab.TOTALITEM,2));
                    calcularDescAcrescimoPedido();

                    // The commission percentage is looked up again from barcode and salesperson,
                    // because either may have changed in the dialog.
                    _bsPedido.PedidoItens[idx].Tab.COMISSAO = FNC.retornaPercComissaoItem(_bsPedido.PedidoItens[idx].Tab.CODBARRA, _bsPedido.PedidoItens[idx].Tab.CODVENDEDOR);

                    this.TipoDesconto_Acrescimo = frm.TipoDesconto;
                    // When the dialog returned a defined mode, the form mode is re-derived. It
                    // becomes Valor if VerificaTipoDescAcrescimo says so, Undefined if the header
                    // percentage fields hold any value, or else the default: Valor for rural
                    // producers and Percentual for others.
                    if (this.TipoDesconto_Acrescimo != enmTipoDesconto.Undefined)
                    {
                        if (VerificaTipoDescAcrescimo())
                            this.TipoDesconto_Acrescimo = enmTipoDesconto.Valor;
                        else if (txtPercAcrescimo.AsDecimal != 0 || txtPercDesconto.AsDecimal != 0)
                            this.TipoDesconto_Acrescimo = enmTipoDesconto.Undefined;
                        else
                            this.TipoDesconto_Acrescimo = this.clienteProdRural ? enmTipoDesconto.Valor : enmTipoDesconto.Percentual;
                    }
                    else
	                {
                        // With an Undefined mode and ZeraDescAcres set, header discounts and
                        // surcharges and every line's discount are cleared. The list is then
                        // rebuilt and the order-level values recalculated before the default mode
                        // is restored.
                        if (frm.ZeraDescAcres)
                        {
                            txtValorDesconto.AsDecimal = 0;
                            txtPercDesconto.AsDecimal = 0;
                            txtValorAcrescimo.AsDecimal = 0;
                            txtPercAcrescimo.AsDecimal = 0;
                            this.TipoDesconto_Acrescimo = this.clienteProdRural ? enmTipoDesconto.Valor : enmTipoDesconto.Percentual;
                            ZeraDescontosAcrescimosItens();
                            AtualizaListaItens();
                            calcularDescAcrescimoPedido();
                        }
	                }
                    // Applies the final mode to the discount and surcharge controls.
                    setTipoDesconto(this.TipoDesconto_Acrescimo);

                    // Runs the credit check against the edited row. If the
                    // limit is exceeded and no administrator approves, that row is removed.
                    verificaSaldoCliente(idx);
                }
            }
        }

        /// <summary>
        /// Removes the line at idx from PedidoItens, lstItensPedido and ItensVenda together, so the
        /// three stay aligned. With limpaLista true the user must confirm. With false the removal
        /// is silent, which RemoverTodosItens and the credit check rely on. Any exception is logged
        /// and not rethrown, so callers continue.
        /// </summary>
        private void RemoverItem(int idx, bool limpaLista)
        {
            try
            {
                if (lstItensPedido.Items.Count > 0)
                {
                    // A negative idx means no row was chosen, and only a message is shown.
                    if (idx >= 0)
                    {
                        bool Remove = true;
                        if (limpaLista)
                        {
                            // The confirmation text shows quantity, unit and description. In
                            // Undefined mode it adds a warning that discounts and surcharges will
                            // be zeroed.
                            string strRemove = _bsPedido.PedidoItens[idx].Tab.QTDE.ToString() + " " + _bsPedido.PedidoItens[idx].Tab.UNIDADE + " de " + _bsPedido.PedidoItens[idx].Tab.DESCRICAO + " !\n";
                            if (TipoDesconto_Acrescimo == enmTipoDesconto.Undefined)
                                strRemove += "Remover este item fará com que o desconto e/ou o acréscimo sejam zerados.\n";
                            strRemove += "Tem certeza que deseja remover este item ?";
                            Remove = Draberix.Dialog.Msg.Question(strRemove);
                        }

                        if (Remove)
                        {
                            // Se esta no modo separado, e removeu um item, voltar para o normal zerando todos os descontos e acrescimos ja lançados.
                            if (TipoDesconto_Acrescimo == enmTipoDesconto.Undefined)
                            {
                                // Every line's discount and surcharge is cleared and the by-value
                                // distribution recalculated before the mode falls back to the
                                // default.
                                ZeraDescontoAcrescimoPedidoItems();
                                CalculaDescontoItensPorValor();
                                CalculaAcrescimoItensPorValor();
                                TipoDesconto_Acrescimo = (this.clienteProdRural ? enmTipoDesconto.Valor : enmTipoDesconto.Percentual);
                            }
                        
                            // The order total is reduced by the line's TOTALITEM while the line
                            // still exists, because the value is read from it.
                            calcularTotalPedido(_bsPedido.PedidoItens[idx].Tab.TOTALITEM * (-1));
                            // The same index is removed from all three collections. Skipping one
                            // would shift every later index out of step.
                            _bsPedido.PedidoItens.RemoveAt(idx);
                            lstItensPedido.Items.RemoveAt(idx);
                            ItensVenda.RemoveAt(idx);

                            // When the last line goes, the order salesperson is cleared and the
                            // price table code reset to -1. rotinaAddItem treats -1 as "no table
                            // chosen" and forces the item dialog when price tables are in use.
                            if (lstItensPedido.Items.Count == 0)
                            {
                                _bsPedido.CodVendedor = 0;
                                Global.TabelaDePreco.codigo = -1;
                            }
                            limparDadosProduto();
                            somarItens();
                            adicionaVendedor();
                            calcularDescAcrescimoPedido();

                            // Reloads the items after the collections have already been reduced.
                            CarregaItens();
                        }

                        habilitarComandos();

                        // The mode is re-derived even when the user declined the removal, as long
                        // as it is not Undefined.
                        if (TipoDesconto_Acrescimo != enmTipoDesconto.Undefined)
                        {
                            if (VerificaTipoDescAcrescimo())
                                this.TipoDesconto_Acrescimo = enmTipoDesconto.Valor;
                            else
                                this.TipoDesconto_Acrescimo = (this.clienteProdRural ? enmTipoDesconto.Valor : enmTipoDesconto.Percentual);
                            
                            setTipoDesconto(this.TipoDesconto_Acrescimo);
                        }
                    }
                    else
                    {
                        Draberix.Dialog.Msg.Information("Selecione um item para remover!");
                    }
                }
            }
            catch (Exception e2) { Global.le.Save("Falha ao remover o item!\n", e2); }
        }

        /// <summary>
        /// After one confirmation, removes every line silently and then resets the order to an
        /// empty state: no salesperson, no discounts or surcharges, and the default discount mode.
        /// </summary>
        private void RemoverTodosItens()
        {
            try
            {
                if (lstItensPedido.Items.Count > 0)
                {
                    if (Draberix.Dialog.Msg.Question("Tem certeza que deseja remover TODOS os itens do pedido?"))
                    {
                        ZeraDescontoAcrescimoPedidoItems();
                        // Iterates from the last index down, so each removal leaves the indices of
                        // the lines still to be removed unchanged.
                        for (int i = _bsPedido.PedidoItens.Count - 1; i >= 0; i--)
                        {
                            RemoverItem(i, false);
                        }

                        // The collections are cleared explicitly afterwards because RemoverItem
                        // swallows its own exceptions. A line that failed to be removed would
                        // otherwise remain.
                        lstItensPedido.Items.Clear();
                        ItensVenda.RemoveRange(0, lstItensPedido.Items.Count);
                        _bsPedido.PedidoItens.Clear();
                        ItensVenda.Clear();
                        lstVendedores.Clear();
                        _bsPedido.CodVendedor = 0;

                        limparDadosProduto();
                        habilitarComandos();
                        cancelarDescontos();
                        cancelarAcrescimos();
                        somarItens();
                        ZeraDescontoAcrescimoPedidoItems();
                        calcularDescAcrescimoPedido();

                        // The default mode is Valor for rural-producer clients and Percentual for
                        // all others.
                        this.TipoDesconto_Acrescimo = (this.clienteProdRural ? enmTipoDesconto.Valor : enmTipoDesconto.Percentual);
                        setTipoDesconto(this.TipoDesconto_Acrescimo);
                    }
                }
                else { Draberix.Dialog.Msg.Information("Selecione um item para remover!"); }
            }
            catch (Exception e2) { Global.le.Save("Falha ao Remover todos os itens!\n", e2); }
        }
        #endregion

        #region L-Funções
        /// <summary>
        /// Shows the number of rows in the list view, not the sum of quantities.
        /// </summary>
        private void somarItens()
        {
            try
            {
                this.lblQtdeItens.Text = "Qtde. de Itens: " + lstItensPedido.Items.Count.ToString();
            }
            catch (Exception e3) { Global.le.Save("Falha ao somar os itens no label Qtde. de Itens:\n", e3); }
        }

        
        /// <summary>
        /// Resolves a code into _objProduto and fills the entry fields, returning true only when a
        /// product was found. An empty code opens the product search dialog. If the search is
        /// cancelled, the code stays empty, fields are cleared, _objProduto becomes null and the
        /// result is false. A false result from defineTabelaPreco aborts before any lookup.
        /// </summary>
        private bool pesquisaProduto(string conteudo)
        {
            try
            {
                if (!FNC.defineTabelaPreco(Global.TabelaDePreco.codigo, conteudo))
                    return false;

                if (conteudo == "")
                { 
                    Draberix.Solus.frmPesqProduto frm = new Draberix.Solus.frmPesqProduto(new Draberix.Solus.frmPesqProdutoParameters()
                    {
                        TipoEstoque = Global.par.Vendas.IdCdTipoEstoque,
                        MostraPrecoCusto = Global.par.Vendas.Mostra_Custo,
                        MostraProdutosInativos = false,
                        MostraEstatistica = false
                    });
                    
                    // The price table's percentages go to the search dialog only when a table is
                    // selected, meaning its description is non-null.
                    if (Global.TabelaDePreco.descricao != null)
                    {
                        frm.PercAcres = Global.TabelaDePreco.percAcres;
                        frm.PercDesc = Global.TabelaDePreco.percDesc;
                    }

                    if (frm.Confirmed())
                        conteudo = frm.ID.ToString();
                }

                if (conteudo != "")
                {
                    setarObjProduto(conteudo);
                    // An empty CodBarra after setarObjProduto is treated as "not found".
                    if (_objProduto.CodBarra != "")
                    {
                        txtCodBarra.Text = conteudo;
                        txtProduto.Text = _objProduto.Descricao;
                        // On success, focus moves to the add button so the user can confirm with
                        // one key.
                        btnAdicionarProduto.Select();
                        return true;
                    }
                    else
                    {
                        Draberix.Dialog.Msg.Warning("Não existe um produto cadastrado com este código de barras!\nPor favor, refaça a operação!");
                        return false;
                    }
                }
                else
                {
                    txtCodBarra.Clear();
                    txtCodBarra.Select();
                    _objProduto = null;
                    return false;
                }
            }
            catch (Exception e5)
            {
                // Any failure shows an error, logs it, clears the code and description fields and
                // returns false.
                Draberix.Dialog.Msg.Error("Ocorreu uma falha ao pesquisar o produto!\nUm log de erro será gerado!");
                Global.le.Save("Falha ao pesquisar produto!\nSrc: " + e5.Source, e5);
                txtCodBarra.Clear();
                txtProduto.Text = "";
                txtCodBarra.Select();
                return false;
            }
        }

        /// <summary>
        /// Resets the entry fields, focuses the barcode box and drops the current product.
        /// </summary>
        private void limparDadosProduto()
        {
            this.txtCodBarra.Text = "";
            this.txtProduto.Text = "";
            this.txtCodBarra.Select();
            this._objProduto = null;
        }

        /// <summary>
        /// Always replaces _objProduto with a new Prod. It is either loaded from the database by
        /// code through FindProd, or copied from prod when one is passed. When a price table is
        /// selected, VlrVenda is then adjusted by reajustePreco. Errors are shown and logged,
        /// leaving whatever was filled before the failure.
        /// </summary>
        private void setarObjProduto(string oCodBarra, Prod prod = null)
        {
            try
            {
                _objProduto = new Prod();

                if (prod == null)
                {
                    FindProd fprod = new FindProd(Global.db, Global.dbu, false, idOrigem, Global.par.Geral.TipoImpRemota);
                    fprod.BuscaProduto(ref _objProduto, oCodBarra, Global.par.Vendas.IdCdTipoEstoque);
                }
                else
                    _objProduto.Assign(prod);
                
                if (_objProduto != null && Global.TabelaDePreco.descricao != null)
                    _objProduto.VlrVenda = FNC.reajustePreco(_objProduto.VlrVenda);

            }
            catch (Exception e2) { Draberix.Dialog.Msg.Error("Ocorreu um erro ao setar o objeto do produto!"); Global.le.Save("Houve uma falha ao setar o objeto do produto!\nSrc:" + e2.Source, e2); }
        }

        /// <summary>
        /// Copies quantity, total, discount and surcharge from order line idxItem into
        /// ItensVenda[idxItem], and commission from oObjProd. With alterarItem false it first
        /// appends oObjProd, so idxItem must equal the count of ItensVenda before the append, which
        /// holds while the collections stay aligned. List.Add stores the reference, so the new
        /// entry is the same object as oObjProd.
        /// </summary>
        private void setarItemVenda(int idxItem, Prod oObjProd, bool alterarItem)
        {
            try
            {
                if (!alterarItem)
                    ItensVenda.Add(oObjProd);
                ItensVenda[idxItem].Qtde = _bsPedido.PedidoItens[idxItem].Tab.QTDE;
                ItensVenda[idxItem].VlrTotal = _bsPedido.PedidoItens[idxItem].Tab.TOTALITEM;

                ItensVenda[idxItem].Desconto.Percent = _bsPedido.PedidoItens[idxItem].Tab.PERDESC;
                ItensVenda[idxItem].Desconto.Value = _bsPedido.PedidoItens[idxItem].Tab.VLRDESC;

                ItensVenda[idxItem].Acrescimo.Percent = _bsPedido.PedidoItens[idxItem].Tab.PERACRES;
                ItensVenda[idxItem].Acrescimo.Value = _bsPedido.PedidoItens[idxItem].Tab.VLRACRES;

                ItensVenda[idxItem].Comissao.Value = oObjProd.Comissao.Value;
                ItensVenda[idxItem].Comissao.Percent = oObjProd.Comissao.Percent;

            }
            catch (Exception e6) { Global.le.Save("Houve uma falha ao setar o Item de Venda!\nSrc: " + e6.Source, e6); Draberix.Dialog.Msg.Error("Houve um erro ao setar o item de venda. Um log de erro foi gerado!"); }
        }
        #endregion

        #region L-Sub-rotinas
        /// <summary>
        /// Splits the entry on '*' into quantity and code. For example, "3*789" gives quantity 3
        /// and code "789", with fractioning checked against the product's unit. Text without '*'
        /// gives quantity 0 and uses the whole text as the code. The product is then searched, its
        /// type must allow sales, it must be active and have stock, and a fractional quantity is
        /// accepted only when the unit allows it, before AdicionarItem runs.
        /// </summary>
        private void rotinaAddProd()
        {
            bool permiteFrac = true;

            String[] qtdeCodbarra = new String[1];
            dividirQuantidade(ref qtdeCodbarra);
            string cod = "";

            // Only exactly one '*' is treated as quantity and code. Text with two or more goes to
            // the other branch and is used whole as the code.
            if (qtdeCodbarra.Length == 2)
            {
                quantidade = ConvertValue.ToDecimal(qtdeCodbarra[0]);
                cod = qtdeCodbarra[1];
                permiteFrac = PermiteFracionar(cod);
            }
            else
            {
                // A quantity of 0 here later becomes 1 in rotinaAddItem.
                quantidade = 0;
                cod = txtCodBarra.Text;
            }

            // When pesquisaProduto returns true, _objProduto is non-null and has a barcode.
            if (!pesquisaProduto(cod))
                return;

            // Verifica se o produto pode ser vendido
            if (!Global.db.SQL(" SELECT TP.VENDE" +
                               " FROM CDPRODUTOS P INNER JOIN CDTIPOPRODUTO TP " +
                               " ON (P.CODTIPOPRODUTO = TP.CODTIPOPRODUTO)" +
                               "  WHERE P.CODBARRA = " + Global.dbu.QuotedStr(_objProduto.CodBarra)).ToBool() && cod != "")
            {
                // Reached only when the product type's VENDE flag is false and a code was typed.
                // When the product came from the search dialog, cod is still empty and this check
                // does not apply.
                Msg.Warning("O cadastro deste produto não permite vendas!");
                txtCodBarra.Clear();
            }
            else
            {
                if (_objProduto != null)
                {
                    if (_objProduto.CodBarra != "" && _objProduto.Ativo)
                    {
                        // A false stock check leaves no item added and returns focus to the
                        // barcode box.
                        if (this.verificaEstoque() == false)
                        {
                            txtCodBarra.Clear();
                            txtCodBarra.Select();
                            return;
                        }

                        // When Utils.IsDecimal reports the quantity as decimal, the item is added
                        // only if fractioning is allowed. permiteFrac stays true when no '*' was
                        // typed.
                        if (Utils.IsDecimal(quantidade))
                        {
                            if (permiteFrac)
                            {
                                AdicionarItem();
                            }
                            else
                            {
                                Msg.Warning("O produto não permite fracionar!");
                                txtCodBarra.Clear();
                            }
                        }
                        else
                        {
                            AdicionarItem();
                        }
                    }
                    else
                    {
                        // Reached for an inactive product or an empty barcode. The product is
                        // dropped so no stale object reaches AdicionarItem.
                        txtProduto.Clear();
                        txtCodBarra.Clear();
                        txtCodBarra.Select();
                        Msg.Warning("Produto não localizado. \nVerifique se o produto não está inativo!");
                        _objProduto = null;
                    }
                }
            }
        }

        /// <summary>
        /// Reads PERMFRACIONAR for the unit. On any failure it logs and returns false, so the
        /// quantity box falls back to integers.
        /// </summary>
        private bool PermiteFracionarItem(string unidade)
        {
            try
            {
                return Global.db.SQL("SELECT PERMFRACIONAR FROM CDUNIDADES WHERE UNIDADE = " + Global.dbu.QuotedStr(unidade)).ToBool();
            }
            catch (Exception e1) { Global.le.Save("Não foi possível avaliar se o produto permite ou não fracionamento! Src: bool PermiteFracionarItem(string unidade)", e1); return false; }
        }

        /// <summary>
        /// Same check, reached through the product's unit looked up by barcode.
        /// </summary>
        private bool PermiteFracionar(string codBarra)
        {
            try
            {
                return Global.db.SQL("SELECT U.PERMFRACIONAR FROM CDUNIDADES U INNER JOIN CDPRODUTOS P ON (P.UNIDADE = U.UNIDADE) WHERE P.CODBARRA = " + Global.dbu.QuotedStr(codBarra.ToString())).ToBool();
            }
            catch (Exception e1) { Global.le.Save("Não foi possível avaliar se o produto permite ou não fracionamento! Src: bool PermiteFracionarItem(string unidade)", e1); return false; }
        }

        /// <summary>
        /// Builds a new item dialog from dadosItens and the current _objProduto, shows it when
        /// needed, and appends the resulting item. Cancelling adds nothing. On acceptance the line
        /// is appended to PedidoItens and the list view, totals and commission are updated, the
        /// product is appended to ItensVenda, and the credit check runs on the new last row.
        /// </summary>
        private void rotinaAddItem()
        {
            /* FORM ITEM */
            frmItens frm = new frmItens(txtCodBarra.Text, _objProduto, false, idOrigem);

            /* ITENS NECESSÁRIOS PARA O PEDIDO */
            // Guarda o item na instância da Classe bsPEDIDOITEM
            frm.Item = new bsPEDIDOITEM(Global.db, Global.sqlAst);
            frm.TipoDesconto = this.TipoDesconto_Acrescimo;
            // The maximum discount uses the product's DifereICMS flag and the rural-producer
            // status of the client.
            frm.descontoMaximoPermitido = FNC.getDescontoMaximo(this.clienteProdRural, _objProduto.Flags.DifereICMS);
            /* ITENS NECESSÁRIOS PARA O PEDIDO */

            /* PROPRIEDADES UTILIZADAS PARA A VENDA */
            frm.Item.Tab.CODVENDEDOR = dadosItens.CodVendedor;
            frm.ObjProd = dadosItens._objProd;
            frm.Item.Tab.CODBARRA = dadosItens.CodBarra;
            frm.StatusForm = Draberix.Models.enmStatusForm.Novo;
            frm.codVendedor = dadosItens.CodVendedor;
            frm.precoVenda = dadosItens.PrecoVenda;
            frm.percDesconto = dadosItens.PercentualDesconto;
            frm.percAcrescimo = dadosItens.PercentualAcrescimo;
            frm.VisibleAcres = true;

            // TABELA DE PREÇO
            frm.TabPreco = dadosItens.TabPreco;

            // Decimal quantity entry only when the product's unit allows fractioning.
            frm.txtQuantidade.AutoTypeValue = (PermiteFracionarItem(dadosItens._objProd.Unidade) ? Draberix.Controls.enmAutoTypeValue.Decimal : Draberix.Controls.enmAutoTypeValue.Integer);

            // A zero quantity, meaning none was typed with '*', defaults to 1.
            frm.QtdeProduto = dadosItens.Quantidade == 0 ? 1 : dadosItens.Quantidade;
            // SE TIVER USANDO TABELA DE PREÇOS
            frm.Item.PrecoVendaItem = dadosItens.PrecoVenda;
            frm.Item.VlrOriginalProduto = dadosItens._objProd.VlrVenda;
            // The dialog is shown when quick mode is off, or the product asks for a serial number,
            // a prescription or weighing, or it has no positive price, or price tables are in use
            // with none chosen (-1). Otherwise the item is accepted with the dialog's defaults and
            // no user input.
            _objProduto.Obs = dadosItens.Observacao;
            /* PROPRIEDADES UTILIZADAS PARA A VENDA */

            /* SE ALGUMA CONDIÇÃO DE ALTERAÇÃO ATENDER --> ABRE O FORM PARA ALTERAÇÃO OU CONFIRMA ITEM */
            if (!_modoRapido ||
                 _objProduto.Flags.PedeNrSerie ||
                 _objProduto.Flags.PedeReceita ||
                 (_objProduto.VlrVenda <= 0) ||
                 _objProduto.Flags.PegarPeso ||
                   (Global.par.Vendas.UsaTabPrecos &&
                  Global.TabelaDePreco.codigo == -1))
            {

                // SE FOI CANCELADO -- DESMARCA O VENDEDOR E LIMPA A BARRA
                if (!frm.Confirmed())
                {
                    // Se não tem itens na lista, e foi cancelado o item
                    //     ZERA O CÓDIGO DO VENDEDOR :: Evitar que o pedido fique sem vendedor.
                    if (!(lstItensPedido.Items.Count > 0))
                    {
                        _bsPedido.CodVendedor = 0;
                    }
                    limparDadosProduto();
                    // A table code of 0 or less is normalised to -1, keeping "no table chosen" as
                    // a single value.
                    Global.TabelaDePreco.codigo = Global.TabelaDePreco.codigo <= 0 ? -1 : Global.TabelaDePreco.codigo;
                    return; // volta e não caulcula o item
                }
            }

            // Set once the item is accepted, either confirmed or added in quick mode.
            adicionou = true;

            frm.preencheBsItem(false);

            /* ADICIONA ITEM NO LIST */
            _bsPedido.PedidoItens.Add(frm.Item);
            // The new line is the last one, and the same index becomes its row text and its
            // ItensVenda position.
            int PedidoItensIndex = _bsPedido.PedidoItens.Count - 1;

            decimal vlTotalReal = FNC.tratarDigitos((_bsPedido.PedidoItens[PedidoItensIndex].Tab.TOTALITEM + _bsPedido.PedidoItens[PedidoItensIndex].Tab.VLRDESC - _bsPedido.PedidoItens[PedidoItensIndex].Tab.VLRACRES) / _bsPedido.PedidoItens[PedidoItensIndex].Tab.QTDE, Global.par.Geral.DigitsPrecoVenda);
            
            // Per-unit discount and surcharge, and then the same price derivation as in
            // AlterarItem. Example: PRECOVEND 18, VLRACRES 6 and QTDE 3 give a surcharge of 2 per
            // unit, so the shown unit price is 18 - 2 = 16 and the gross total is 48. This path
            // rounds the gross total to DigitsPrecoVenda before display.
            decimal vlrrDesc = _bsPedido.PedidoItens[PedidoItensIndex].Tab.VLRDESC > 0 ? _bsPedido.PedidoItens[PedidoItensIndex].Tab.VLRDESC / _bsPedido.PedidoItens[PedidoItensIndex].Tab.QTDE : 0;
            decimal vlrAcres = _bsPedido.PedidoItens[PedidoItensIndex].Tab.VLRACRES > 0 ? _bsPedido.PedidoItens[PedidoItensIndex].Tab.VLRACRES / _bsPedido.PedidoItens[PedidoItensIndex].Tab.QTDE : 0;

            decimal requireSave = ((vlrrDesc > 0 || vlrAcres > 0) || _bsPedido.PedidoItens[PedidoItensIndex].Tab.PRECOVENDMODIFICADO) ? _bsPedido.PedidoItens[PedidoItensIndex].Tab.PRECOVEND : _bsPedido.PedidoItens[PedidoItensIndex].Tab.PRECOVENDORIG;

            decimal vlrVendaMod = FNC.tratarDigitos((requireSave + vlrrDesc) - vlrAcres, Global.par.Geral.DigitsPrecoVenda);

            decimal vlrTotal = FNC.tratarDigitos(vlrVendaMod * _bsPedido.PedidoItens[PedidoItensIndex].Tab.QTDE, Global.par.Geral.DigitsPrecoVenda);
            // The order's salesperson becomes the salesperson of the newest line.
            _bsPedido.CodVendedor = _bsPedido.PedidoItens[PedidoItensIndex].Tab.CODVENDEDOR;

            string subTotal =  (FNC.tratarDigitos(_bsPedido.PedidoItens[PedidoItensIndex].Tab.QTDE*_bsPedido.PedidoItens[PedidoItensIndex].Tab.PRECOVEND, Global.par.Geral.DigitsValor).ToString());

            lstItensPedido.AddItems(new string[] { PedidoItensIndex.ToString(), 
                                                  _bsPedido.PedidoItens[PedidoItensIndex].Tab.CODBARRA, 
                                                  _bsPedido.PedidoItens[PedidoItensIndex].Tab.DESCRICAO, 
                                                  _bsPedido.PedidoItens[PedidoItensIndex].Tab.UNIDADE, 

                                                  FNC.tratarDigitos(_bsPedido.PedidoItens[PedidoItensIndex].Tab.QTDE, Global.par.Geral.DigitsQtde).ToString(FNC.formataMascara(Global.par.Geral.DigitsQtde)) , 
                                                  
                                                  FNC.tratarDigitos(vlrVendaMod, Global.par.Geral.DigitsPrecoVenda).ToString(FNC.formataMascara(Global.par.Geral.DigitsPrecoVenda)), 

                                                  FNC.tratarDigitos(vlrTotal, 2).ToString(FNC.formataMascara(2)), 
                                                  
                                                  FNC.tratarDigitos(_bsPedido.PedidoItens[PedidoItensIndex].Tab.VLRDESC,2).ToString(FNC.formataMascara(2)), 
                                                  
                                                  FNC.tratarDigitos(_bsPedido.PedidoItens[PedidoItensIndex].Tab.VLRACRES,2).ToString(FNC.formataMascara(2)), 
                                                  
                                                  FNC.tratarDigitos(_bsPedido.PedidoItens[PedidoItensIndex].Tab.TOTALITEM,2).ToString(FNC.formataMascara(2)),
                                                  _bsPedido.PedidoItens[PedidoItensIndex].Tab.NOMEVENDEDOR });

            // Enables or disables the order-level discount and surcharge controls according to the
            // new line's percentages.
            HabilitaDesabilitaDescAcres(_bsPedido.PedidoItens[PedidoItensIndex].Tab.PERDESC, _bsPedido.PedidoItens[PedidoItensIndex].Tab.PERACRES);

            // ZERA DESCONTOS & ACRESCIMOS -- SE FOR A OPCAO DA EMPRESA
            if (TipoDesconto_Acrescimo == enmTipoDesconto.Undefined && continuaVender)
                ZeraDescontoAcrescimoPedidoItems();
            
            habilitarComandos();
            txtCodBarra.Clear();
            txtCodBarra.Select();
            somarItens();
            // _objProduto is synced with the new line before setarItemVenda appends it to
            // ItensVenda.
            _objProduto.CodVendedor = _bsPedido.CodVendedor;
            _objProduto.VlrVenda = _bsPedido.PedidoItens[PedidoItensIndex].Tab.PRECOVEND;
            _objProduto.VlrTotal = FNC.tratarDigitos(_bsPedido.PedidoItens[PedidoItensIndex].Tab.TOTALITEM, Global.par.Geral.DigitsPrecoVenda);
            /* FIM ADICIONA ITEM NO LIST */

            adicionaVendedor();
            // The order total is updated with the new line's total rounded to 2 places, before the
            // order-level discount is recomputed.
            calcularTotalPedido(FNC.tratarDigitos(_bsPedido.PedidoItens[PedidoItensIndex].Tab.TOTALITEM, 2));
            calcularDescAcrescimoPedido();

            // Commission percentage for this product and the line's salesperson.
            _bsPedido.PedidoItens[PedidoItensIndex].Tab.COMISSAO = FNC.retornaPercComissaoItem(_objProduto.CodBarra, _bsPedido.PedidoItens[PedidoItensIndex].Tab.CODVENDEDOR);

            // New lines are marked with IdxItem -1.
            _bsPedido.PedidoItens[PedidoItensIndex].IdxItem = -1;
            setarItemVenda(PedidoItensIndex, _objProduto, false);

            // The last row is the line just added, so a refused credit check removes exactly that
            // line.
            verificaSaldoCliente(lstItensPedido.Items.Count - 1);
        }

        #endregion

        #region L-Métodos Pontuais
        /// <summary>
        /// Runs only when client limits are enabled and the sale has not already been released. The
        /// balance is read from the principal client when the current client is a dependent. When
        /// editing, open credit titles linked to this order are added to it. If liberaCliente
        /// refuses the order total, a warning and an administrator login are shown. Approval sets
        /// liberaVenda, so later checks in this form are skipped. Without approval, row idx is
        /// removed without a prompt. Any exception is ignored and the item stays.
        /// </summary>
        private void verificaSaldoCliente(int idx)
        {
            try
            {

                if (Global.par.Vendas.ChecaLimiteCliente)
                    if (liberaVenda == false)
                    {
                        string msg = "";
                        decimal slAbTitOriginalVenda = 0;

                        //Verifica se o cliente tem débito em aberto
                        int codCliLiber = txtCodCliente.AsInt;
                        // Looks up the principal client of a dependent. A zero result means the
                        // client is not a dependent and its own code is used. For example,
                        // dependent 120 under principal 45 checks 45, and a client with no entry
                        // is checked as itself.
                        int cliDependente = Global.db.SQL("SELECT CODCLI " +
                                           "FROM CDCLIENTEDEPENDENTE " +
                                           "WHERE CODDEPENDENTES = " + codCliLiber).ToInt();


                        cliDependente = cliDependente == 0 ? codCliLiber : cliDependente;

                        slAbTitOriginalVenda += Global.db.SQL(" SELECT SUM(SALDO) " +
                                                              "FROM CDCLIENTES " +
                                                              "WHERE CODCLI = " + cliDependente).ToDecimal();
                        
                        // ADICIONO O SALDO DA VENDA ANTERIOR SE ESTA SENDO CHAMADO PELO MODO ALTERAÇÃO
                        if (StatusForm == Draberix.Models.enmStatusForm.Edit)
                        {
                            // In edit mode, adds open ('AB') credit ('C') titles whose IDREF is
                            // this order's ID to the balance passed to liberaCliente.
                            slAbTitOriginalVenda += Global.db.SQL(" SELECT SUM(VLRTITULO) " +
                                                                  "FROM LANC_FIN " +
                                                                  "WHERE TIPOTRANS = 'C' " +
                                                                  " AND CODCLI = " + cliDependente + " " +
                                                                  "AND STATUS = 'AB' " +
                                                                  " AND IDREF = " + ID).ToDecimal();
                        }

                        if (FNC.liberaCliente(ref msg, txtCodCliente.AsInt, _bsPedido.TotalPedido, slAbTitOriginalVenda) == false)
                        {
                            Draberix.Solus.LoginAdm adm = new Draberix.Solus.LoginAdm(Global.db, Global.dbu);

                            if (!liberaVenda)
                                Draberix.Dialog.Msg.Warning(msg);


                            // liberaVenda is set only when the administrator login succeeds.
                            if (adm.Show())
                                liberaVenda = true;

                            if (!liberaVenda)
                                RemoverItem(idx, false);
                        }
                    }
            }
            catch
            { 
            }
        }

        /// <summary>
        /// Element 0 must exist, so the caller passes an array of length 1 or more. It first
        /// receives the whole text. When '*' is present, the array is replaced by the split result:
        /// "2.5*123" gives ["2.5","123"], and "*123" gives ["","123"].
        /// </summary>
        private void dividirQuantidade(ref string[] qtdeCodbarra)
        {
            qtdeCodbarra[0] = txtCodBarra.Text;
            if ((txtCodBarra.Text.IndexOf('*') != -1))
                qtdeCodbarra = txtCodBarra.Text.Split('*');
        }

        #endregion
    }
}
