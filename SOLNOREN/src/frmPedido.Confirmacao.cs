/*
 * Confirms and saves a sales order, and handles the discount, permission, loading and input events
 * around it. ToConfirm applies any pending discount edit and the customer type's default discount,
 * then runs the discount, stock and field checks. It writes financial entries and boleto history
 * and saves the order; in edit mode it then replaces the old financial rows before recording
 * loyalty points, the payment form and the new entries. The discount handlers share _bsPedido,
 * TipoDesconto_Acrescimo and the discount text boxes, and they restore the previous value when
 * validation or the admin password fails. On load, the edit permission check must pass before
 * OnLoad fills the form for insert, edit or view mode.
 */
#region Using Directives

using Draberix.Class;
using Draberix.Controls;
using Draberix.Dialog;
using Draberix.Models;
using Draberix.Sql_Assistant;
using Draberix.Solus;
using Draberix.Solus.Data;
using Draberix.Solus.Financeiro.DAL;
using Draberix.Solus.Param;
using SOLNOREN.CRUD.CDHISTORICO;
using SOLNOREN.EnmUtils;
using SOLNOREN.Impressao;
using SOLNOREN.Printer;
using SOLNOREN.VDA;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

#endregion Using Directives

namespace SOLNOREN
{
    public partial class frmPedido : mdlBaseEdit
    {
        /// <summary>
        /// Runs the whole confirmation. Each early return skips base.ToConfirm, so nothing below it
        /// runs and the order is not saved.
        /// </summary>
        public override void ToConfirm()
        {
            kcmListview lstItens = lstItensPedido;
            bool erroConfirmar = false;

            // If focus is still in one of the discount boxes, its leave handler runs here so the
            // typed value is applied and validated before saving. A false result blocks the whole
            // confirmation.
            Control controle = ActiveControl;
            if (controle.Name == txtValorDesconto.Name)
                erroConfirmar = !eventoLeaveVlrDesconto();
            else if (controle.Name == txtPercDesconto.Name)
                erroConfirmar = !eventoLeavePercDesconto();

            // Reads the discount percentage of the customer's type, joined through
            // CDCLIENTES.TIPOCLI.
            decimal descontoCliente = Global.db.SQL("select T.PERDESC from CDCLIENTES as c join TIPOCLIENTE as t on t.TIPOCLI = c.TIPOCLI where CODCLI = " + this.txtCodCliente.AsInt).ToDecimal();

            // The type discount is used only when no percentage was typed. For example, a type
            // with 5 and an empty box puts 5 in txtPercDesconto and runs the same percentage
            // handler, which can still reject it.
            if (descontoCliente > 0 && txtPercDesconto.AsDecimal == 0)
            {
                txtPercDesconto.AsDecimal = descontoCliente;
                erroConfirmar = !eventoLeavePercDesconto();
            }

            if (erroConfirmar == false)
            {
                // tipo stays -1 when no template is selected, and both flags then keep their
                // default of true.
                int tipo = -1;
                bool lancaFinan = true;
                bool baixaEstoque = true;

                if (cmbTipo.SelectedIndex >= 0)
                    tipo = cmbTipo.SelectedIndex;

                // "<NENHUM>" is treated like no selection. getRealIdxTemplate maps the combo
                // position to the index in templates, whose flags replace the defaults.
                if (tipo != -1 && cmbTipo.Text != "<NENHUM>")
                {
                    int realIdx = getRealIdxTemplate();
                    lancaFinan = templates[realIdx].LANCAFINANCEIRO;
                    baixaEstoque = templates[realIdx].BAIXAESTOQUE;                    
                }

                try
                {
                    // Validação do Desconto Praticado
                    if (!validarDescontoPraticado(false)) return;

                    // Stock is checked only when the sales parameter ChecarEstqPedVenda is on.
                    if (Global.par.Vendas.ChecarEstqPedVenda)
                    {
                        if (!validaEstoque()) return;
                    }

                    if (faltaPreencher())
                        return;

                    // Proposal mode saves through gravarProposta and returns here, so none of the
                    // financial, loyalty or payment steps below apply to proposals. base.ToConfirm
                    // runs only when that save succeeds.
                    if (_tipoGravar == enmTipoGravar.ClasseProposta) { if (gravarProposta()) base.ToConfirm(); return; }

                    // Financial posting happens before save(), and only when the template allows
                    // it, the order total is not zero and the sales parameter
                    // LancaPedidoNoFinanceiro is on.
                    if (lancaFinan && _bsPedido.TotalPedido != decimal.Zero)
                    {
                        if (Global.par.Vendas.LancaPedidoNoFinanceiro)
                        {
                            string[] arrayBoletos;
                            // permiteAlterarBoleto can stop the confirmation. It fills
                            // arrayBoletos with pipe-separated entries that gravaHistoricoBoleto
                            // later logs as deleted entries and boletos, but only after
                            // lancarNoFinanceiro has succeeded.
                            if (!permiteAlterarBoleto(out arrayBoletos))
                                return;

                            if (!lancarNoFinanceiro()) return;
                            
                            // History is written only when there are boletos, because
                            // gravaHistoricoBoleto returns false for an empty array. A failed
                            // history write stops before save().
                            if (arrayBoletos.Length > 0)
                            {
                                if(!gravaHistoricoBoleto(arrayBoletos))
                                {
                                    Msg.Error("Erro ao gravar o histórico de exclusão de lançamentos e boletos. Verificar log!");
                                    return;
                                }
                            }
                        }
                    }

                    // When save() fails, a warning is shown and the code falls through to
                    // base.ToConfirm below without the financial, loyalty or payment steps.
                    if (!save())
                    {
                        Msg.Warning("Ocorreu um erro ao tentar gravar este pedido no banco de dados!\nPor favor refaça a operação!\nUm log de erro foi gerado!");
                    }
                    else
                    {
                        // Apaga Lançamentos Financeiros
                        if (StatusForm == enmStatusForm.statCad_Edit)
                        {
                            // In edit mode the order's previous financial entries and
                            // PEDIDOFORMAPGTO rows are deleted by order code. This runs before
                            // gravarPedidoFormaPgto and gravarLancamento below, so the delete
                            // comes before the new rows are written.
                            int codPedido = ConvertValue.ToInt(this.ID.CentralObject);
                            try
                            {
                                if (lancaFinan)
                                {
                                    if (Global.par.Vendas.LancaPedidoNoFinanceiro)
                                    {
                                        // A zero total never enters the posting block above, so
                                        // _lancamentoFinaceiro may still be null here. In that
                                        // case a new instance for order searches is created only
                                        // to delete the old entries.
                                        if (_bsPedido.TotalPedido == 0 && _lancamentoFinaceiro == null)
                                        {
                                            _lancamentoFinaceiro = new bsLANC_FINANCEIRO(Global.db, Global.sqlAst,
                                                                                       Global.dbu,
                                                                                       enmTipoPesquisaFinanceiro.doPedido);
                                        }

                                        // "P" with the order code selects what is deleted. A
                                        // failure here is logged and returns without
                                        // base.ToConfirm, although the order itself has already
                                        // been saved.
                                        _lancamentoFinaceiro.apagaLancamento("P", codPedido);
                                        Global.db.ToModify("DELETE FROM PEDIDOFORMAPGTO WHERE CODPEDIDO = '" + codPedido.ToString() + "'");
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                Global.le.Save("Houve uma falha ao tentar atualizar os dados financeiro do pedido: " + codPedido.ToString(), ex);
                                Msg.Error("Ocorreu um erro ao tentar atualizar os dados financeiros deste pedido!\nUm log de erro foi gerado!");
                                return;
                            }
                        }

                        // Atualiza Pontuação de Produtos no Cartão Fidelidade
                        try
                        {
                            // CalcularPontuacaoItens fills totalPontuacaoProdutos, and any
                            // non-zero total is added to the customer's loyalty card. Errors here
                            // are only logged, so a saved order still completes.
                            CalcularPontuacaoItens();
                            if (totalPontuacaoProdutos != 0)
                            {
                                CartaoFidelidade cartao = new CartaoFidelidade(Global.db);
                                cartao.somarPontosCliente(_bsPedido.Tab.CODCLI, this.totalPontuacaoProdutos);
                            }
                        }
                        catch (Exception ex)
                        {
                            string msgErro = "Erro ao atualizar o saldo total de pontos dos produtos vendidos!";
                            Global.le.Save(msgErro, ex);
                        }

                        // Grava Forma de Pagamento
                        gravarPedidoFormaPgto(ConvertValue.ToInt(this.ID.CentralObject));

                        // New financial entries are written only when the template allows it, the
                        // total is not zero and _lancamentoFinaceiro was set earlier.
                        if (lancaFinan)
                        {
                            if (_bsPedido.TotalPedido != 0)
                            {
                                // Grava Lançamentos Financeiro
                                if (_lancamentoFinaceiro != null)
                                {
                                    // The seller's commission is calculated before
                                    // gravarLancamento. A non-empty msgAlerta is shown and logged
                                    // but does not stop the confirmation.
                                    _bsPedido.calculaComissaoVendedor();
                                    string msgAlerta;
                                    _lancamentoFinaceiro.gravarLancamento(ConvertValue.ToInt(this.ID.CentralObject), out msgAlerta);
                                    if (!string.IsNullOrEmpty(msgAlerta))
                                    {
                                        Msg.Error("Erro ao gravar o lançamento financeiro do pedido nº " + this.ID.CentralObject.ToString() + ": " + msgAlerta);
                                        Global.le.Save(msgAlerta);
                                    }
                                }
                            }
                        }
                    }
                    // Reached after both a successful and a failed save().
                    base.ToConfirm();
                }
                catch (Exception ex)
                {
                    // Any exception in the checks or writes is shown and logged with the order id
                    // and the exception source, and base.ToConfirm still runs.
                    Msg.Error("Ocorreu um erro ao gravar este pedido no banco de dados!O Pedido pode ter sido gravado sem o lançamento no financeiro!\nUm lgo de erro foi gerado!");
                    Global.le.Save("Ocorreu um erro ao gravar este pedido no banco de dados: " + this.ID.CentralObject.ToString() + "\nSrc: " + ex.Source, ex);
                    base.ToConfirm();
                }
            }
        }

        /// <summary>
        /// Writes one bsHISTORICO row per boleto, all with the same timestamp, user and module
        /// "SGP". Each string must hold at least four '|'-separated fields: order, IDLANCFIN,
        /// document number and value, for example "120|55|000123|150.00".
        /// </summary>
        private bool gravaHistoricoBoleto(string[] boletos)
        {
            bool gravaHist = true;

            if (boletos.Length > 0)
            {
                // A single bsHISTORICO object is reused, and its Tab fields are overwritten for
                // each boleto before each insert.
                bsHISTORICO LOGBOLETO = new bsHISTORICO(Global.db, Global.sqlAst);

                DateTime getDataHora = System.DateTime.Now;
                string[] dadosBoleto;
                foreach (var item in boletos)
                {
                    dadosBoleto = item.Split('|');
                    LOGBOLETO.Tab.CODUSUARIO = Global.loginUser.CodUsuario;
                    LOGBOLETO.Tab.DHINCLUSAO = getDataHora;
                    LOGBOLETO.Tab.MODULO = "SGP";
                    LOGBOLETO.Tab.OBS = String.Format("Alterado Pedido: {0}, Lanc. e boleto excluídos: IDLANCFIN:{1}, NrDoc:{2}, ValorDoc:R${3}"
                                                , dadosBoleto[0], dadosBoleto[1], dadosBoleto[2], dadosBoleto[3]);

                    // The &= keeps the result false after any failed insert while the remaining
                    // boletos are still written.
                    gravaHist &= LOGBOLETO.Save(enmCrud.Insert);
                }

            }
            else
            {
                return false;
            }

            return gravaHist;
        }

        /// <summary>
        /// Asks whether the order's ICMS-deferral items form a deferrable set. Items with
        /// DIFEREICMS are counted only for a rural producer customer, and pedidoDifereICMS is set
        /// from that count; otherwise the field keeps its earlier value. The answer becomes both
        /// the field and the return value. The wording uses the singular when exactly one item is
        /// counted, while 3 gives "Estes 3 itens compõem".
        /// </summary>
        private bool determinaDiferimentoICMS()
        {
            int qntDifereICMS = 0;
            if (clienteProdRural)
            {
                foreach (bsPEDIDOITEM item in _bsPedido.PedidoItens)
                {
                    if (item.Tab.DIFEREICMS) qntDifereICMS++;
                }

                pedidoDifereICMS = qntDifereICMS > 0;
            }

            if (pedidoDifereICMS)
                pedidoDifereICMS = Msg.Question("O pedido contém itens com diferimento de ICMS para produtor rural ou agropecuário.\n\n" +
                                                (qntDifereICMS == 1 ? "Este único item compõe " : "Estes " + qntDifereICMS.ToString() + " itens compõem ") +
                                                "um conjunto passível de diferimento de ICMS ?");

            return pedidoDifereICMS;
        }

        /// <summary>
        /// Decides by form mode whether a discount that fails validaDescontoPraticado may stand.
        /// View mode only warns and returns true. Edit mode with zerarDescAcres, as used on load,
        /// offers to zero the discount and surcharge and returns false either way. Edit mode
        /// without it, as used on confirm, and insert mode return the result of the admin login.
        /// Any other mode, or a valid discount, returns true.
        /// </summary>
        private bool validarDescontoPraticado(bool zerarDescAcres)
        {
            if (!validaDescontoPraticado()) // Verifica se no momento o cliente possui desconto superior ao permitido em parâmetros
            {
                // Valida de acordo com o modo do pedido
                if (StatusForm == enmStatusForm.statCad_None) // MODO DE VISUALIZAÇÃO
                {
                    Msg.Warning("O desconto praticado neste pedido não é válido com os parâmetros atuais.\nFavor realizar a correção no modo de alteração.");
                    return true;
                }
                else
                {
                    if (StatusForm == enmStatusForm.statCad_Edit) // MODO DE ALTERAÇÃO
                    {
                        if (zerarDescAcres) // Ao carregar lista de itens do pedido, na hora da alteração
                        {
                            // Faz o Questionamento de Zerar Desconto
                            if (Msg.Question("O desconto praticado neste pedido não é válido com os parâmetros atuais.\nDeseja zerar o desconto e acréscimo do pedido?"))
                            {

                                codCliControle = -1;
                                this.validarDescontosAcrescimos(enmTipoDesconto.Zerado, false);
                            }
                            return false; // pq é inválido!
                        }
                        else // Aqui estamos calculando os descontos por valor ou por percentual, para validar questionamento da Senha
                        {
                            Msg.Warning("O desconto praticado no pedido é maior do que o desconto máximo permitido.\nInforme uma senha de administrador para prosseguir!");
                            LoginAdm formLogin = new LoginAdm(Global.db, Global.dbu);
                            return formLogin.Show();
                        }
                    }
                    else // MODO DE INSERÇÃO
                        if (StatusForm == enmStatusForm.statCad_Inc)
                        {
                            Msg.Warning("O desconto praticado no pedido é maior do que o desconto máximo permitido.\nInforme uma senha de administrador para prosseguir!");
                            LoginAdm formLogin = new LoginAdm(Global.db, Global.dbu);
                            return formLogin.Show();
                        }
                }
            }

            return true;
        }

        /// <summary>
        /// Valida se o desconto poraticado no pedido está dentro do permitido.
        /// </summary>
        /// <returns>Retorna TRUE se estiver válido.</returns>
        private bool validaDescontoPraticado()
        {
            decimal pedidoDescPerc = 0;
            decimal pedidoDescReal = 0;
            decimal pedidoPerc = 0;

            // Rotinas de Verificação de Permissão para Desconto
            bool isValid = true;
            // Only a positive discount value is checked; with zero the order counts as valid. In
            // ValorFixoTotalPedido mode the allowed percentage is the parameter maximum, raised to
            // the order's current percentage when that is higher, so an existing discount is
            // accepted until it changes.
            if (this.txtValorDesconto.AsDecimal > 0)
            {
                if (this.TipoDesconto_Acrescimo == enmTipoDesconto.ValorFixoTotalPedido)
                {
                    // Calcula o percentual do desconto real
                    pedidoDescPerc = FNC.getDescontoMaximo(clienteProdRural, false); // pedido de venda normal
                    if (pedidoDescPerc < _bsPedido.PercDescontoPedido)
                        pedidoDescPerc = _bsPedido.PercDescontoPedido;          // deixa desconto atual permitido até alterar a senha de adm!

                    // The discount is added back and the surcharge removed to get the base before
                    // both. For example, total 900 with discount 100 and surcharge 20 gives 980.
                    // The allowed percentage of that base is turned into a value and back into a
                    // percentage, and the typed percentage must not exceed it.
                    decimal totalDescAcresPedido = _bsPedido.TotalPedido + this.txtValorDesconto.AsDecimal - this.txtValorAcrescimo.AsDecimal;
                    pedidoDescReal = calculaValor(totalDescAcresPedido, pedidoDescPerc);        // Valor de Desconto Máximo permitido através do Percentual
                    pedidoPerc = calculaPercentual(totalDescAcresPedido, pedidoDescReal);       // Valor percentual de Desconto Máximo permitido através do Valor

                    isValid = pedidoPerc >= txtPercDesconto.AsDecimal;
                }
                else if (this.TipoDesconto_Acrescimo == enmTipoDesconto.PorItem)
                {
                    // In PorItem mode each item gets its own maximum, which depends on the rural
                    // client and the product's DifereICMS flag (false when reading it throws). An
                    // item fails only if its PERDESC is above both its DESCONTOLIBERADO and that
                    // maximum, and the first failing item ends the loop.
                    foreach (bsPEDIDOITEM item in _bsPedido.PedidoItens)
                    {
                        // Calcula o percentual do desconto real
                        bool difereICMS = false;
                        try
                        {
                            difereICMS = item.objProd.Flags.DifereICMS;
                        }
                        catch { }
                        pedidoDescPerc = FNC.getDescontoMaximo(clienteProdRural, difereICMS);       // pedido de venda normal

                        // Per item, the same base as for the whole order: TOTALITEM plus VLRDESC
                        // minus VLRACRES.
                        decimal itemFinal = item.Tab.TOTALITEM + item.Tab.VLRDESC - item.Tab.VLRACRES;
                        pedidoDescReal = calculaValor(itemFinal, pedidoDescPerc);   // Valor de Desconto Máximo permitido através do Percentual
                        pedidoPerc = calculaPercentual(itemFinal, pedidoDescReal);  // Valor percentual de Desconto Máximo permitido através do Valor
                        
                        if (item.Tab.PERDESC > item.Tab.DESCONTOLIBERADO && item.Tab.PERDESC > pedidoPerc)
                        {
                            isValid = false;
                            break;
                        }
                    }
                }
            }
            return isValid;
        }

        /// <summary>
        /// Counts the items whose product is on promotion. With at least one, it shows a message (2
        /// gives "Existem 2 produtos") and requires the admin login, returning false if the login
        /// fails. With no promoted items it returns true without asking.
        /// </summary>
        private bool validaDescontoComProdutoEmPromocao()
        {
            bool isValid = true;

            int produtosEmPromocao = _bsPedido.PedidoItens.Count(p => p.objProd.Flags.EmPromocao);

            if (produtosEmPromocao > 0)
            {
                string verbo = produtosEmPromocao > 1 ? "Existem" : "Existe";
                string addProd = produtosEmPromocao > 1 ? "produtos" : "produto";
                Msg.Information($"{verbo} {produtosEmPromocao} {addProd} em promoção, portanto é necessário uma senha de administrador para realizar o desconto.");
                LoginAdm formLogin = new LoginAdm(Global.db, Global.dbu);
                if (!formLogin.Show())
                    isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Applies a typed discount percentage, comparing it with the order's stored percentage.
        /// Returns false only when a non-zero new percentage fails the promotion or maximum check,
        /// after the previous discount has been restored.
        /// </summary>
        private bool eventoLeavePercDesconto()
        {
            decimal DescontoPerc = ConvertValue.ToDecimal(_bsPedido.PercDescontoPedido, enmCalcType.Decimal);

            // Se mudou o desconto, então atualiza no item do pedido
            if (this.txtPercDesconto.AsDecimal != DescontoPerc)
            {
                // Zero also clears the value box and resets the mode to PorItem for rural clients
                // or Zerado otherwise, before clearing item discounts and recalculating totals.
                if (this.txtPercDesconto.AsDecimal == 0)
                {
                    this.txtValorDesconto.AsDecimal = 0;
                    TipoDesconto_Acrescimo = clienteProdRural ? enmTipoDesconto.PorItem : enmTipoDesconto.Zerado;
                    ZeraDescontosAcrescimosItens(enmAcresOuDesc.Desconto);
                    AtualizaListaItens();
                    calcularDescAcrescimoPedido();
                }
                else
                {
                    // The previous total discount value is saved before the new percentage is
                    // applied, because validation below runs on the recalculated items.
                    decimal backupVlrDescTotal = _bsPedido.ValorDescontoPedido;

                    bool msgSenhaJaExibida = false;

                    decimal BackupPercDesc = this.txtPercDesconto.AsDecimal;

                    // The percentage is spread over the items, and the columns, list and totals
                    // are rebuilt before validation, in the same order as the restore path below.
                    TipoDesconto_Acrescimo = enmTipoDesconto.ValorFixoTotalPedido;
                    CalculaDescontoItensPorPercentual();
                    criaColunaslstItensPedido();
                    AtualizaListaItens();
                    calcularDescAcrescimoPedido();

                    if (!msgSenhaJaExibida)
                    {
                        // The promotion check runs first, and the maximum check only if it passes.
                        // The maximum check receives the old and the typed percentage, with false
                        // as the last argument.
                        bool isValid = validaDescontoComProdutoEmPromocao();
                        if (isValid)
                        {
                            // Valida o desconto, e se passou nos parâmetros, ok!
                            // Caso contrário recupera os valores anteriomente no pedido
                            isValid = validaMaximoPermitido(ref msgSenhaJaExibida, DescontoPerc, BackupPercDesc, false);
                        }
                        
                        if (!isValid)
                        {
                            //Atualiza os itens do pedido com o valor backup
                            this.txtValorDesconto.AsDecimal = backupVlrDescTotal;
                            // The rollback recalculates the items by value in ValorFixoTotalPedido
                            // mode, so the order returns to the previous discount amount rather
                            // than to a percentage.
                            TipoDesconto_Acrescimo = enmTipoDesconto.ValorFixoTotalPedido;
                            CalculaDescontoItensPorValor();
                            criaColunaslstItensPedido();
                            AtualizaListaItens();
                            calcularDescAcrescimoPedido();

                            return false;
                        }
                    }
                }
            }
            else
            {
                // When the percentage is unchanged, the box is refilled with the order's stored
                // percentage.
                this.txtPercDesconto.AsDecimal = _bsPedido.PercDescontoPedido;
            }

            return true;
        }

        /// <summary>
        /// Applies a typed discount value. Unlike the percentage path, validation happens before
        /// any recalculation, so a rejected value only restores the text box and returns false. It
        /// also runs when the value is zero, even if unchanged, clearing the percentage and item
        /// discounts and resetting the mode to PorItem for rural clients or Zerado otherwise.
        /// </summary>
        private bool eventoLeaveVlrDesconto()
        {
            decimal DescontoReal = ConvertValue.ToDecimal(_bsPedido.ValorDescontoPedido, enmCalcType.Decimal);
            decimal DescontoPerc = ConvertValue.ToDecimal(_bsPedido.PercDescontoPedido, enmCalcType.Decimal);

            if (this.txtValorDesconto.AsDecimal != DescontoReal || this.txtValorDesconto.AsDecimal == 0)
            {
                if (this.txtValorDesconto.AsDecimal == 0)
                {
                    this.txtPercDesconto.AsDecimal = 0;
                    TipoDesconto_Acrescimo = clienteProdRural ? enmTipoDesconto.PorItem : enmTipoDesconto.Zerado;

                    ZeraDescontosAcrescimosItens(enmAcresOuDesc.Desconto);
                    AtualizaListaItens();
                    calcularDescAcrescimoPedido();
                }
                else
                {
                    // The discount must leave a positive remainder of TotalPedido. For example, a
                    // total of 500 with 500 typed gives 0, so a message is shown, the box is set
                    // to 0 and true is returned without touching the items.
                    if (_bsPedido.TotalPedido - this.txtValorDesconto.AsDecimal > 0)
                    {
                        // Cria um Backup do VlrDescTotal, caso utilize senha adm, e caso senha for inválida retorna para o valor backup
                        decimal backupVlrDescTotal = _bsPedido.ValorDescontoPedido;

                        // Valida o desconto, e se passou nos parâmetros, ok!
                        // Caso contrário recupera os valores anteriomente no pedido
                        bool msgSenhaJaExibida = false;
                        bool isValid = validaDescontoComProdutoEmPromocao();
                        if (isValid)
                        {
                            // The maximum check receives the old percentage and the typed value,
                            // with true as the last argument, where the percentage path passes the
                            // typed percentage and false.
                            isValid = validaMaximoPermitido(ref msgSenhaJaExibida, DescontoPerc, this.txtValorDesconto.AsDecimal, true);
                        }
                        

                        if (isValid)
                        {
                            // An accepted value is spread over the items in ValorFixoTotalPedido
                            // mode, then the columns, list and totals are rebuilt.
                            TipoDesconto_Acrescimo = enmTipoDesconto.ValorFixoTotalPedido;
                            this.CalculaDescontoItensPorValor();
                            criaColunaslstItensPedido();
                            AtualizaListaItens();
                            calcularDescAcrescimoPedido();
                        }
                        else
                        {
                            //Atualiza os itens do pedido com o valor backup
                            this.txtValorDesconto.AsDecimal = backupVlrDescTotal;
                            return false;
                        }
                    }
                    else
                    {
                        Msg.Information("O valor do pedido não pode ser menor ou igual a zero");
                        this.txtValorDesconto.AsDecimal = 0;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Carrega Clientes
        /// </summary>
        private void carregaClientes()
        {
            // Loads clients with INATIVO 'N'. The autocomplete source is replaced on every call,
            // so earlier entries are dropped. lstClientesAutoComplete keeps code and name pairs,
            // while the text box gets only the names from column 1.
            DataSet dsClientes = Global.db.AsDataset("SELECT CODCLI, RAZAOSOCIAL FROM CDCLIENTES WHERE INATIVO = 'N' GROUP BY RAZAOSOCIAL, CODCLI");
            txtNomeCliente.AutoCompleteCustomSource = new AutoCompleteStringCollection();
            if (dsClientes.Tables.Count > 0 && dsClientes.Tables[0].Rows.Count > 0)
            {
                lstClientesAutoComplete = DataTableToListObjPesquisa(dsClientes.Tables[0]);
                string[] arrayClientes = DataTableToArray(dsClientes.Tables[0]);
                txtNomeCliente.AutoCompleteCustomSource.AddRange(arrayClientes);
            }
        }

        /// <summary>
        /// Carrega Produtos
        /// </summary>
        private void carregaProdutos()
        {
            // Works like carregaClientes for active products: barcode and description pairs go to
            // lstProdutosAutoComplete, and only descriptions go to txtProduto's suggestions. With
            // no rows, the list field keeps whatever it held before.
            DataSet dsProdutos = Global.db.AsDataset("SELECT CODBARRA, DESCRICAO FROM CDPRODUTOS WHERE INATIVO = 'N' GROUP BY DESCRICAO, CODBARRA");
            txtProduto.AutoCompleteCustomSource = new AutoCompleteStringCollection();
            if (dsProdutos.Tables.Count > 0 && dsProdutos.Tables[0].Rows.Count > 0)
            {
                lstProdutosAutoComplete = DataTableToListObjPesquisa(dsProdutos.Tables[0]);
                string[] arrayProdutos = DataTableToArray(dsProdutos.Tables[0]);
                txtProduto.AutoCompleteCustomSource.AddRange(arrayProdutos);
            }
        }

        /// <summary>
        /// Returns the second column, which is the name or description in both load queries.
        /// </summary>
        private static string DataRowToString(DataRow dr)
        {
            return dr[1].ToString();
        }

        private string[] DataTableToArray(DataTable dt)
        {
            // Select() with no filter returns every row of the table.
            DataRow[] dr = dt.Select();

            string[] arr_ProdPesq = Array.ConvertAll(dr, new Converter<DataRow, string>(DataRowToString));

            return arr_ProdPesq;
        }

        /// <summary>
        /// Converte linha em objeto da pesquisa
        /// </summary>
        /// <param name="dr">Linha com dados do Código de barras e Descrição do produto</param>
        /// <returns>objeto objPesquisaAutoComplete</returns>
        private objPesquisaAutoComplete DataRowToProdutoPesquisa(DataRow dr)
        {
            // Column 0 becomes the code (client code or barcode) and column 1 the text, matching
            // the column order of both load queries.
            objPesquisaAutoComplete prodPesq = new objPesquisaAutoComplete(dr[0].ToString(), dr[1].ToString());

            return prodPesq;
        }

        /// <summary>
        /// Converte Tabela com registros de produtos em uma Lista de produtos com cod. barras e Descrição
        /// </summary>
        /// <param name="dt">Tabela com dados de Cód. barras e descricão do produto</param>
        /// <returns>Objeto DataTableToObjPesquisa</returns>
        private List<objPesquisaAutoComplete> DataTableToListObjPesquisa(DataTable dt)
        {
            // Builds the code and text pairs from all rows through DataRowToProdutoPesquisa.
            DataRow[] dr = dt.Select();

            objPesquisaAutoComplete[] arr_ProdPesq = Array.ConvertAll(dr, new Converter<DataRow, objPesquisaAutoComplete>(DataRowToProdutoPesquisa));


            List<objPesquisaAutoComplete> lstProdPesq = arr_ProdPesq.ToList();

            return lstProdPesq;
        }

        private void limparTxtProduto()
        {
            txtProduto.Clear();
        }

        private void limparTxtCliente()
        {
            txtCodBarra.Clear();
        }

        /// <summary>
        /// Prepares the form after the permission check. A waiting window is shown, and DoEvents
        /// lets it paint before the slow loads. After the insert or edit/view path, both validate
        /// the stored discount with zerarDescAcres true and load the autocomplete lists.
        /// </summary>
        private void OnLoad()
        {
            FrmAviso frmAgu = new FrmAviso("Carregando informações... Aguarde!");
            frmAgu.Show();
            Application.DoEvents();

            bsDescAcresc = new bsDescontoAcrescimo();
            
            contaCaracteres(this.txtObservacoes.MaxLength, this.txtObservacoes.Text.Length, lblContagem);

            permiteCadastroCliente();

            if (this.StatusForm == enmStatusForm.statCad_Inc)   // inc
            {
                // Insert mode uses enmCrud.Insert, starts an empty ItensVenda list and applies
                // price table 0.
                crudTipo = enmCrud.Insert;

                prepararComponentes();

                // The id that prepararComponentes reserved from the generator (and shows) is the
                // order's, so items and financial entries can reference it before the save.
                _bsPedido.Tab.CODPEDIDO = cod;

                ItensVenda = new List<Prod>();

                FNC.defineTabelaPreco(0);
                // Global.TabelaDePreco.codigo is set to -1 after defineTabelaPreco. The edit path
                // does the same reset after reading the label text.
                Global.TabelaDePreco.codigo = -1;
                lnkTabelaPreco.Text = Global.TabelaDePreco.descricao != null ? Global.TabelaDePreco.descricao : "";

                encontraCadTemplate(false);

                try
                {
                    // Picks the last template in the combo; exceptions are ignored.
                    cmbTipo.SelectedIndex = cmbTipo.Items.Count - 1;
                }
                catch { }
            }
            else if (this.StatusForm == enmStatusForm.statCad_Edit || this.StatusForm == enmStatusForm.statCad_None)
            {
                // liberaVenda is true only while the saved order is loaded, and is set back to
                // false below.
                liberaVenda = true;         // controle de usuario logado com venda liberada

                crudTipo = enmCrud.Update;

                // Fast mode is read from the "ModoRapidoPedido" key that
                // chkModoRapido_CheckedChanged writes. The delivery box is checked when the order
                // has a DTENTREGA.
                chkModoRapido.Checked = ((ConvertValue)Global.Config.Key("ModoRapidoPedido", false)).ToBool();
                //  Carrega Dados Entregar ?
                chkEntregar.Checked = Global.db.SQL(" SELECT COUNT(*) AS RESULTADO FROM PEDIDO WHERE CODPEDIDO = " + this.ID.ToString() + " AND DTENTREGA IS NOT NULL").ToBool();

                encontraCadTemplate(true);

                // carrega Dados do Pedido
                carregaDados();

                // The order code is taken from the form ID after carregaDados and before
                // CarregaItens loads the items.
                _bsPedido.Tab.CODPEDIDO = ConvertValue.ToInt(this.ID.CentralObject);

                CarregaItens();

                mostraNomeEntregador();

                FNC.defineTabelaPreco(_bsPedido.Tab.CODTABPRECO);
                lnkTabelaPreco.Text = Global.TabelaDePreco.descricao != null ? Global.TabelaDePreco.descricao : "";
                Global.TabelaDePreco.codigo = -1;

                liberaVenda = false;

                // ajuste para pedido detalhado
                if (this.StatusForm == enmStatusForm.statCad_None)
                {
                    // View mode finds the template again and then locks every component.
                    encontraCadTemplate(true);
                    bloqueiaTodosComponentes();
                }
                    

                if (this.StatusForm == enmStatusForm.statCad_Edit)
                {
                    // Only edit mode calls SomarPontuacaoItens(true).
                    SomarPontuacaoItens(true);
                }

                // In edit and view mode the emission date box is disabled.
                txtDataEmissao.Enabled = false;
            }

            // On load, an invalid stored discount in edit mode offers to zero it, while view mode
            // only warns.
            validarDescontoPraticado(true); // compara se tem os descontos válidos.

            carregaClientes();
            carregaProdutos();

            frmAgu.Close();

            somarItens();    // aqui so pq o limpa campo colocou 0,00 tava bagunçando a view do enter do usuario

            Application.DoEvents();
        }

        /// <summary>
        /// Returns true without asking in insert and view mode, or when the logged user holds the
        /// edit permission. Otherwise a login is requested. If ChamaLogin returns null or no user
        /// name is set, the form is closed and disposed; an empty result means no permission and
        /// the request is repeated. Any exception yields false, and frmPedido_Load then skips
        /// OnLoad.
        /// </summary>
        private bool VerificaPermissaoUpdate()
        {
            bool liberado_usuario = false;
            try
            {
                bool permite_alterar_pedido = PermiteAlterarPedido();
                if (this.StatusForm == enmStatusForm.statCad_Edit)
                {
                    if (!permite_alterar_pedido)
                    {
                        Login login = new Login(Global.db, Global.dbu) { Usuario = null };
                        string logado_authorized = ChamaLogin();
                        string usuariovda = login.Usuario;
                        if (usuariovda != null && logado_authorized != null)
                        {
                            if (logado_authorized == "")
                            {
                                while (logado_authorized == "")
                                {
                                    Msg.Warning("Insira usuário com permissão");
                                    login.Usuario = null;

                                    // Aqui verifica se esta segunda tentativa esta com permissão ou não
                                    logado_authorized = ChamaLogin();
                                    usuariovda = login.Usuario;
                                    login.Usuario = null;

                                    if (!string.IsNullOrEmpty(logado_authorized) & usuariovda != null)
                                        liberado_usuario = true;
                                    else
                                    {
                                        this.Close();
                                        this.Dispose();
                                    }
                                }
                            }
                            else
                                liberado_usuario = true;
                        }
                        else
                        {
                            this.Close();
                            this.Dispose();
                        }

                    }
                    else
                        liberado_usuario = true;
                }
                else
                    liberado_usuario = true;
            }
            catch (Exception) { }

            return liberado_usuario;
        }

        /// <summary>
        /// Registers a new "Editar Pedido" button with the access client under the title "Pedido
        /// Corporativo". PermissionsVerify enables or disables it by the current user's rights, and
        /// its Enabled value is the answer. The same title and button text appear in the access
        /// address that ChamaLogin reads.
        /// </summary>
        private bool PermiteAlterarPedido()
        {
            accessClient.FormTitle = "Pedido Corporativo";
            accessClient.AccessServer = serverControl;
            Button Botao_Historico = new Button() { Text = "Editar Pedido", Name = "btnEditar" };
            accessClient.ObjectList.Add(Botao_Historico);
            accessClient.PermissionsVerify();
            return Botao_Historico.Enabled;
        }

        // Metodo para verificar a permissão para alteração de pedidos
        private static string ChamaLogin()
        {
            // Returns null when the login window closes without a user and password. Otherwise
            // three lookups find the access id of the edit-order address, the profile of the
            // entered user and a permission row linking them. The result is that profile id, and
            // the caller treats an empty string as no permission.
            string id_profile_authorized = null;
            Login login = new Login(Global.db, Global.dbu);
            login.Show();
            if (login.Usuario != null && login.Senha != null)
            {
                // so usuario vda
                string idaccess_ver = Global.db.SQL("SELECT IDACCESS from USR_ACCESS WHERE ACCESS_ADDRESS = 'SOLNOREN.Formulários.Pedido Corporativo.Editar Pedido'").ToString();
                // Single quotes in the user name are doubled so the name stays inside the SQL
                // literal.
                string idprofile_vda = Global.db.SQL("SELECT IDPROFILE FROM USR_USERS WHERE USER_NAME = '" + login.Usuario.Replace("'", "''") + "'").ToString();
                id_profile_authorized = Global.db.SQL("SELECT IDPROFILE FROM USR_PERMISSIONS WHERE IDACCESS='" + idaccess_ver + "' AND IDPROFILE = '" + idprofile_vda + "'").ToString();
            }

            return id_profile_authorized;
        }

        private void frmPedido_Load(object sender, EventArgs e)
        {
            // OnLoad runs only when VerificaPermissaoUpdate returns true.
            if (VerificaPermissaoUpdate())
                OnLoad();
        }

        private void txtCodCliente_Leave(object sender, System.EventArgs e)
        {
            if (txtCodCliente.AsInt != 0 && this.txtNomeCliente.Text == "")   // faz a busca apenas se o nome ainda não foi carregado
            {
                pesquisaCliente(txtCodCliente.AsInt, false);

                liberaBotaoEditarCliente();
            }
        }

        /// <summary>
        /// Any change to the client code clears the name and everything shown for the previous
        /// client, and disables proposal import and client editing until a client is found. Because
        /// the name is blank again, the Leave handler will search. Exceptions are ignored.
        /// </summary>
        private void txtCodCliente_TextChanged(object sender, EventArgs e)
        {
            try
            {
                txtNomeCliente.Text = "";
                btnImportarProposta.Enabled = false;
                btnEditarCliente.Enabled = false;
                lstItUltPedido.Items.Clear();
                lstUltPedido.Items.Clear();
                lblPedidosDe.Text = "";
            }
            catch { }
        }

        /// <summary>
        /// Enter searches at once, even when the name is already filled, unlike the Leave handler.
        /// </summary>
        private void txtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                pesquisaCliente(txtCodCliente.AsInt, false);
            }
        }

        private void btnProcuraCliente_Click(object sender, EventArgs e)
        {
            pesquisaCliente(0, false);
        }

        private void btnNovoCliente_Click(object sender, EventArgs e)
        {
            cadastrarCliente();
        }

        private void btnEditarCliente_Click(object sender, EventArgs e)
        {
            editarCliente();
        }

        /// <summary>
        /// The first info label opens the client's open orders in order mode and open proposals in
        /// proposal mode, and does nothing in other modes.
        /// </summary>
        private void lblInfo1_Click(object sender, EventArgs e)
        {
            if (_tipoGravar == enmTipoGravar.Pedido)
                mostraPedidosAbertos(txtCodCliente.AsInt);
            else if (_tipoGravar == enmTipoGravar.Proposta)
                mostraPropostasAbertas();
        }

        private void lblInfo2_Click(object sender, EventArgs e)
        {
            mostraEntregasAtrasadas(txtCodCliente.AsInt);
        }

        private void lnkTabelaPreco_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            tabelaPreco();
        }

        private void btnFinanceiroCliente_Click(object sender, EventArgs e)
        {
            mostraTitulosCliente(txtCodCliente.AsInt, this.txtNomeCliente.Text);
        }

        /// <summary>
        /// In view mode, Enter on the item list is ignored; otherwise it edits the selected item.
        /// </summary>
        private void lstItensPedido_KeyDown(object sender, KeyEventArgs e)
        {
            if (StatusForm == enmStatusForm.statCad_None)
                return;
            if (e.KeyCode == Keys.Return)
            {
                AlterarItem();
            }
        }

        /// <summary>
        /// Leaving the barcode box looks up the product only when text is present. Any text change
        /// clears the product description first.
        /// </summary>
        private void txtCobBarra_Leave(object sender, EventArgs e)
        {
            if (txtCodBarra.Text != "")
            {
                pesquisaProduto(txtCodBarra.Text);
            }
        }

        private void txtCobBarra_TextChanged(object sender, EventArgs e)
        {
            txtProduto.Text = "";
        }

        private void txtCobBarra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                rotinaAddProd();
            }
        }

        private void btnImportarModelo_Click(object sender, EventArgs e)
        {
            VinculaModelo();
        }

        private void btnImportarProposta_Click(object sender, EventArgs e)
        {
            importarProposta();
        }

        /// <summary>
        /// After the search, an item is added only if a barcode was filled in.
        /// </summary>
        private void btnProcuraProduto_Click(object sender, EventArgs e)
        {
            pesquisaProduto("");

            if (txtCodBarra.Text != "")
            {
                rotinaAddProd();
            }
        }

        private void btnAdicionarProduto_Click(object sender, EventArgs e)
        {
            rotinaAddProd();
        }

        /// <summary>
        /// The selected item's number is read from the first column of the first selected row, or
        /// -1 when nothing is selected. When the list ends empty, the discount mode is reset to
        /// PorItem for rural clients or Zerado otherwise and applied through setTipoDesconto.
        /// </summary>
        private void btnExcluirProduto_Click(object sender, EventArgs e)
        {
            int selected = lstItensPedido.SelectedIndices.Count > 0 ? ConvertValue.ToInt(lstItensPedido.SelectedItems[0].SubItems[0].Text) : -1;
            RemoverItem(selected, true);

            if (this.lstItensPedido.Items.Count == 0)   // nao tem nenhum produto comparado senão da erro
            {
                TipoDesconto_Acrescimo = clienteProdRural ? enmTipoDesconto.PorItem : enmTipoDesconto.Zerado;
                setTipoDesconto(TipoDesconto_Acrescimo);
            }
        }

        private void btnExcluirTodos_Click(object sender, EventArgs e)
        {
            RemoverTodosItens();
        }

        private void btnAlterarItem_Click(object sender, EventArgs e)
        {
            AlterarItem();
        }

        /// <summary>
        /// Works like the delete button but is guarded against view mode. After removing all items,
        /// the four discount and surcharge boxes are enabled again and the reset mode is applied.
        /// </summary>
        private void excluirTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Verifica se o pedido é para Visualização
            if (StatusForm == enmStatusForm.statCad_None)
                return;

            RemoverTodosItens();

            TipoDesconto_Acrescimo = clienteProdRural ? enmTipoDesconto.PorItem : enmTipoDesconto.Zerado;

            txtPercDesconto.Enabled = true;
            txtPercAcrescimo.Enabled = true;
            txtValorDesconto.Enabled = true;
            txtValorAcrescimo.Enabled = true;

            setTipoDesconto(TipoDesconto_Acrescimo);
        }

        /// <summary>
        /// Outside view mode, deletes the selected item. setTipoDesconto runs after every deletion,
        /// but the mode is reset and the boxes enabled only when no item remains.
        /// </summary>
        private void excluirItemF10ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Verifica se o pedido é para Visualização
            if (StatusForm == enmStatusForm.statCad_None)
                return;

            int selected = lstItensPedido.SelectedIndices.Count > 0 ? ConvertValue.ToInt(lstItensPedido.SelectedItems[0].SubItems[0].Text) : -1;
            RemoverItem(selected, true);

            if (this.lstItensPedido.Items.Count == 0)   // nao tem nenhum produto comparado senão da erro
            {
                TipoDesconto_Acrescimo = clienteProdRural ? enmTipoDesconto.PorItem : enmTipoDesconto.Zerado;

                txtPercDesconto.Enabled = true;
                txtPercAcrescimo.Enabled = true;
                txtValorDesconto.Enabled = true;
                txtValorAcrescimo.Enabled = true;
            }

            setTipoDesconto(TipoDesconto_Acrescimo);
        }

        private void adicionarItemF9ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Verifica se o pedido é para Visualização
            if (StatusForm == enmStatusForm.statCad_None)
                return;

            rotinaAddProd();
        }

        private void alterarItemF8ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Verifica se o pedido é para Visualização
            if (StatusForm == enmStatusForm.statCad_None)
                return;

            AlterarItem();
        }

        /// <summary>
        /// Stores the fast-mode choice both in _modoRapido and in the "ModoRapidoPedido"
        /// configuration key read by OnLoad. Focus then goes to the barcode box when a client code
        /// is filled, otherwise to the client code box.
        /// </summary>
        private void chkModoRapido_CheckedChanged(object sender, EventArgs e)
        {
            _modoRapido = chkModoRapido.Checked;
            Global.Config.EditKey("ModoRapidoPedido", chkModoRapido.Checked);

            if (txtCodCliente.Text != "")
            {
                txtCodBarra.Select();
            }
            else
            {
                txtCodCliente.Select();
            }
        }

        private void chkEntregar_CheckedChanged(object sender, EventArgs e)
        {
            alteraEstadoDataEntrega(chkEntregar.Checked);
        }

        /// <summary>
        /// The handler's result is ignored here. ToConfirm calls the same method when focus is
        /// still in this box and uses the result to block confirmation.
        /// </summary>
        private void txtPercDesconto_Leave(object sender, EventArgs e)
        {
            eventoLeavePercDesconto();
        }
    }
}
