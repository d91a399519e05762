/*
 * Spreads an order-level surcharge over the sale items, shows the items in the list, converts
 * between percentages and amounts, toggles item commands and fills in the order header before
 * saving it with its payment forms and a financial entry. Item values move from the working list
 * ItensVenda into _bsPedido.PedidoItens by matching index, and AtualizaListaItens turns those rows
 * into grid lines. rotinasTipoPedido and rotinasTipoProposta set _tipoGravar before definirCodigo
 * reads it, and that sets the number shown in lblCodPedido. save copies form fields into
 * _bsPedido.Tab and calls _bsPedido.Save. lancarNoFinanceiro reads _bsPedido.Tab.CODPEDIDO, so it
 * depends on a prior save having filled that field.
 */
using Draberix.Controls;
using Draberix.Dialog;
using Draberix.Solus;
using Draberix.Solus.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Sql;
using IT_ABS;
using Draberix.Solus.Data;
using IT_OBJNF;
using SOLNOREN.EnmUtils;

namespace SOLNOREN
{
    public partial class frmPedido : Draberix.Models.mdlBaseEdit
    {
        #region CalculosPedidos
        /// <summary>
        /// Surcharge amount version: the whole value in txtValorAcrescimo is shared out over the
        /// items, and each item's total is rebuilt from its gross value.
        /// </summary>
        private void CalculaAcrescimoItensPorValor()
        {            
            // Takes each item back to its gross value by undoing its current discount and
            // surcharge, so the old surcharge is not counted twice. Example: VlrTotal 90, Desconto
            // 10, Acrescimo 5 gives a base of 95.
            for (int i = 0; i < ItensVenda.Count; i++)
                ItensVenda[i].VlrTotal = ItensVenda[i].VlrTotal + ItensVenda[i].Desconto.Value - ItensVenda[i].Acrescimo.Value;

            // The list is passed by reference; the loop below reads each item's Acrescimo as this
            // call leaves it.
            this.bsDescAcresc.ratearAcrescimoItens(txtValorAcrescimo.AsDecimal, tipoValorRateio.AcrescimoSobreValor, ref this.ItensVenda);

            // Applies the new surcharge and the kept discount to the base. Continuing the example,
            // a new Acrescimo of 8 gives 95 + 8 - 10 = 93.
            for (int i = 0; i < ItensVenda.Count; i++)
            {
                this.ItensVenda[i].VlrTotal = ItensVenda[i].VlrTotal + ItensVenda[i].Acrescimo.Value - ItensVenda[i].Desconto.Value;
                this.ItensVenda[i].Acrescimo.Percent = this.ItensVenda[i].Acrescimo.Percent;
            }

            
            //Atualiza as informações no pedido
            for (int i = 0; i < ItensVenda.Count; i++)
            {
                // Copies by index into the order rows, so PedidoItens must hold the items in the
                // same order as ItensVenda and have at least as many rows.
                this._bsPedido.PedidoItens[i].Tab.TOTALITEM = this.ItensVenda[i].VlrTotal;
                // The unit price is derived from the new total. Example: total 93 for Qtde 3 gives
                // PRECOVEND 31. Qtde is the divisor, so a zero quantity raises
                // DivideByZeroException here.
                this._bsPedido.PedidoItens[i].Tab.PRECOVEND = this.ItensVenda[i].VlrTotal / this.ItensVenda[i].Qtde;
                this._bsPedido.PedidoItens[i].Tab.PERDESC = this.ItensVenda[i].Desconto.Percent;
                this._bsPedido.PedidoItens[i].Tab.VLRDESC = this.ItensVenda[i].Desconto.Value;
                this._bsPedido.PedidoItens[i].Tab.PERACRES = this.ItensVenda[i].Acrescimo.Percent;
                this._bsPedido.PedidoItens[i].Tab.VLRACRES = this.ItensVenda[i].Acrescimo.Value;
            }
        }

        /// <summary>
        /// Percentage version of CalculaAcrescimoItensPorValor: same steps, but txtPercAcrescimo is
        /// passed with AcrescimoSobrePercentual instead of an amount.
        /// </summary>
        private void CalculaAcrescimoItensPorPercentual()
        {

            // Returns each total to its gross value (total + discount - surcharge) before the new
            // surcharge is spread.
            for (int i = 0; i < ItensVenda.Count; i++)
                ItensVenda[i].VlrTotal = ItensVenda[i].VlrTotal + ItensVenda[i].Desconto.Value - ItensVenda[i].Acrescimo.Value;

            // The list is passed by reference; the next loop rebuilds totals from the Acrescimo
            // values each item holds after this call.
            this.bsDescAcresc.ratearAcrescimoItens(txtPercAcrescimo.AsDecimal, tipoValorRateio.AcrescimoSobrePercentual, ref this.ItensVenda);

            for (int i = 0; i < ItensVenda.Count; i++)
            {
                this.ItensVenda[i].Acrescimo.Value = this.ItensVenda[i].Acrescimo.Value;
                this.ItensVenda[i].Acrescimo.Percent = this.ItensVenda[i].Acrescimo.Percent;
                // New total = gross + new surcharge - discount. Example: gross 95, surcharge 8,
                // discount 10 gives 93.
                this.ItensVenda[i].VlrTotal = ItensVenda[i].VlrTotal + ItensVenda[i].Acrescimo.Value - ItensVenda[i].Desconto.Value;
            }

            //Atualiza as informações no pedido
            for (int i = 0; i < ItensVenda.Count; i++)
            {
                // Writes back by index, so ItensVenda and PedidoItens must stay aligned item by
                // item.
                this._bsPedido.PedidoItens[i].Tab.TOTALITEM = this.ItensVenda[i].VlrTotal;
                this._bsPedido.PedidoItens[i].Tab.PRECOVEND = this.ItensVenda[i].VlrTotal / this.ItensVenda[i].Qtde;
                this._bsPedido.PedidoItens[i].Tab.PERDESC = this.ItensVenda[i].Desconto.Percent;
                this._bsPedido.PedidoItens[i].Tab.VLRDESC = this.ItensVenda[i].Desconto.Value;
                this._bsPedido.PedidoItens[i].Tab.PERACRES = this.ItensVenda[i].Acrescimo.Percent;
                this._bsPedido.PedidoItens[i].Tab.VLRACRES = this.ItensVenda[i].Acrescimo.Value;
            }
        }

        /// <summary>
        /// Adds one grid row per order item, in PedidoItens order, with the index as the first
        /// column; rows are appended to whatever lstItensPedido already holds.
        /// </summary>
        private void AtualizaListaItens()
        {
            for (int i = 0; i < this._bsPedido.PedidoItens.Count; i++)
            {
                //atualiza no grid.....
                string PercDesc = FNC.tratarDigitos(this._bsPedido.PedidoItens[i].Tab.PERDESC, Global.par.Geral.DigitsPercentual).ToString();
                string PercAcres = FNC.tratarDigitos(this._bsPedido.PedidoItens[i].Tab.PERACRES, Global.par.Geral.DigitsPercentual).ToString();
                // Recovers the unit price before discount and surcharge from the stored row.
                // Example: TOTALITEM 93, VLRDESC 10, VLRACRES 8, QTDE 3 gives 95 / 3 = 31.666...,
                // and vlrBrutoXQtde brings it back to about 95.
                decimal vlrUnitario = (this._bsPedido.PedidoItens[i].Tab.TOTALITEM + this._bsPedido.PedidoItens[i].Tab.VLRDESC - this._bsPedido.PedidoItens[i].Tab.VLRACRES) / this._bsPedido.PedidoItens[i].Tab.QTDE;
                decimal vlrBrutoXQtde = vlrUnitario * this._bsPedido.PedidoItens[i].Tab.QTDE;

                // Column order: index, barcode, description, unit, quantity, unit price, gross,
                // discount, surcharge, total, seller. Quantity and unit price use the configured
                // digit counts; money columns use 2 decimals.
                this.lstItensPedido.AddItems(new string[] {
                    i.ToString(), 
                    this._bsPedido.PedidoItens[i].Tab.CODBARRA,
                    this._bsPedido.PedidoItens[i].Tab.DESCRICAO, 
                    this._bsPedido.PedidoItens[i].Tab.UNIDADE, 
                    FNC.tratarDigitos(this._bsPedido.PedidoItens[i].Tab.QTDE, Global.par.Geral.DigitsQtde).ToString(FNC.formataMascara(Global.par.Geral.DigitsQtde)), 
                    FNC.tratarDigitos(vlrUnitario, Global.par.Geral.DigitsPrecoVenda).ToString(FNC.formataMascara(Global.par.Geral.DigitsPrecoVenda)), 
                    FNC.tratarDigitos(vlrBrutoXQtde, 2).ToString(FNC.formataMascara(2)),
                    FNC.tratarDigitos(this._bsPedido.PedidoItens[i].Tab.VLRDESC, 2).ToString(FNC.formataMascara(2)), 
                    FNC.tratarDigitos(this._bsPedido.PedidoItens[i].Tab.VLRACRES, 2).ToString(FNC.formataMascara(2)),
                    FNC.tratarDigitos(this._bsPedido.PedidoItens[i].Tab.TOTALITEM, 2).ToString(FNC.formataMascara(2)),
                    this._bsPedido.PedidoItens[i].Tab.NOMEVENDEDOR
                });
            }
        }

        /// <summary>
        /// Turns a percentage of a base into an amount. Example: base 200 at 12.5 gives 25.
        /// </summary>
        private decimal calculaValor(decimal vlrBase, decimal percentual)
        {
            try
            {

                decimal valor = vlrBase * (percentual / 100);
                // Uses banker's rounding to the sale price digit count, so a midpoint goes to the
                // even digit: 2.345 at 2 digits becomes 2.34.
                valor = Math.Round(valor, Global.par.Geral.DigitsPrecoVenda, MidpointRounding.ToEven);
                return valor;
            }
            catch
            {
                // Any exception, such as an overflow in the multiplication, gives 0 instead of an
                // error.
                return 0;
            }
        }

        /// <summary>
        /// Turns an amount back into a percentage of a base. Example: 25 of 200 gives 12.5.
        /// </summary>
        private decimal calculaPercentual(decimal vlrBase, decimal valor)
        {
            try
            {
                // A zero or negative amount gives 0 without dividing.
                if (valor > 0)
                {
                    // A zero base raises DivideByZeroException, which the catch below turns into
                    // 0.
                    decimal percentual = valor * 100 / vlrBase;
                    percentual = Math.Round(percentual, Global.par.Geral.DigitsPercentual, MidpointRounding.ToEven);
                    return percentual;
                }
                else
                {
                    return 0;
                }
            }
            catch
            {
                return 0;
            }
        }

        private string retornaNomeVendedor(int codvendedor)
        {
            try
            {
                // The seller code is joined into the SQL text as a quoted string, and the scalar
                // query result is turned into a string.
                return Global.db.SQL(" SELECT C.NOME FROM CDCOLABORADORES C INNER JOIN CDVENDEDORES V  ON C.IDCDCOLABORADORES = V.IDCDCOLABORADORES AND V.CODVENDEDOR = '" + codvendedor.ToString() + "'").ToString();
            }
            catch (Exception e)
            {
                // On failure the error is logged and an empty name is returned, so callers get a
                // blank seller instead of an exception.
                Global.le.Save("Falha ao pesquisar o nome do vendedor!\n", e);
                return string.Empty;
            }
        }

        #endregion CalculosPedidos

        #region habilitarComandos

        private void habilitarComandos()
        {
            // Edit and delete commands need at least one item: context menu entries 1, 2 and 4 and
            // the three item buttons are enabled only while the list has rows.
            if (lstItensPedido.Items.Count <= 0)
            {
                ctxMenuItens.Items[1].Enabled = false;
                ctxMenuItens.Items[2].Enabled = false;
                ctxMenuItens.Items[4].Enabled = false;
                this.btnAlterarItem.Enabled = false;
                this.btnExcluirProduto.Enabled = false;
                this.btnExcluirTodos.Enabled = false;

            }
            else
            {
                ctxMenuItens.Items[1].Enabled = true;
                ctxMenuItens.Items[2].Enabled = true;
                ctxMenuItens.Items[4].Enabled = true;
                this.btnAlterarItem.Enabled = true;
                this.btnExcluirProduto.Enabled = true;
                this.btnExcluirTodos.Enabled = true;
            }
        }

        #endregion habilitarComandos

        #region Gravar Pedido

        /// <summary>
        /// Builds the delivery date and time: the date comes from txtDataEntrega or today, and the
        /// time from txtHoraEntrega or the current time.
        /// </summary>
        private DateTime formataDataHoraEntrega()
        {
            DateTime dtEntrega = DateTime.Now;
            
            // An empty date box keeps today's date from DateTime.Now.
            if (txtDataEntrega.Text != "")
            {
                dtEntrega = txtDataEntrega.AsDateTime;
            }

            // The text "  :" counts as an empty time, as does an empty box.
            if (txtHoraEntrega.Text != "" && txtHoraEntrega.Text != "  :")
            {
                // Date and time are joined as text in dd/MM/yyyy HH:mm form and parsed again,
                // which drops seconds from the result.
                string data = dtEntrega.ToString("dd/MM/yyyy");
                string hora = Draberix.Class.ConvertValue.ToDateTime(txtHoraEntrega.Text).ToString("HH:mm");
                dtEntrega = Draberix.Class.ConvertValue.ToDateTime(data + " " + hora);
            }
            else
            {
                // Without a typed time the current hour and minute are used, so the result is the
                // chosen date at the present time.
                string data = dtEntrega.ToString("dd/MM/yyyy");
                string hora = Draberix.Class.ConvertValue.ToDateTime(DateTime.Now.ToString("HH:mm")).ToString("HH:mm");
                dtEntrega = Draberix.Class.ConvertValue.ToDateTime(data + " " + hora);
            }
            return dtEntrega;
        }

        #endregion Gravar Pedido

        #region Rotinas Tipo Pedido

        /// <summary>
        /// Takes the next number from the generator of the table that matches the save type, so
        /// _tipoGravar must be set before this is called.
        /// </summary>
        private void definirCodigo()
        {
            // Any other _tipoGravar value leaves cod as it was.
            if (this._tipoGravar == enmTipoGravar.ClassePedido)
            {
                cod = Global.dbu.GeneratorID("PEDIDO", "CODPEDIDO");                
            }
            else if (this._tipoGravar == enmTipoGravar.ClasseProposta)
            {
                cod = Global.dbu.GeneratorID("PROPOSTA", "CODPROPOSTA");
            }
        }

        /// <summary>
        /// Switches the form into order mode: the save type is set first because definirCodigo
        /// depends on it to pick the PEDIDO generator.
        /// </summary>
        private void rotinasTipoPedido()
        {   
            _tipoGravar = enmTipoGravar.ClassePedido;

            this.definirCodigo();

            // Only the three listed statuses change the title; any other status keeps the current
            // caption.
            switch (StatusForm)
            {
                case Draberix.Models.enmStatusForm.Novo:
                    {
                        base.Text = "Inserir Pedido";
                        break;
                    }
                case Draberix.Models.enmStatusForm.Alterar:
                    {
                        base.Text = "Alterar Pedido";
                        break;
                    }
                case Draberix.Models.enmStatusForm.Consultar:
                    {
                        base.Text = "Consultar Pedido";
                        break;
                    }
            }

            label1.Text = "Cód.Pedido";
            lblCodPedido.Text = cod.ToString();
            // Beige marks order mode; proposal mode uses SeaShell on the same controls.
            txtNomeCliente.BackColor = Color.Beige;
            txtProduto.BackColor = Color.Beige;
            lstItensPedido.BackColor = Color.Beige;
            // Importing proposals is available only in order mode; rotinasTipoProposta disables
            // it.
            btnImportarProposta.Enabled = true;
            this.mostrarInfoClientePedido();
        }

        /// <summary>
        /// Switches the form into proposal mode, setting the save type before definirCodigo so the
        /// number comes from the PROPOSTA generator.
        /// </summary>
        private void rotinasTipoProposta()
        {
            _tipoGravar = enmTipoGravar.ClasseProposta;

            this.definirCodigo();

            // Titles mirror order mode, with "Proposta" in place of "Pedido".
            switch (StatusForm)
            {
                case Draberix.Models.enmStatusForm.Novo:
                    {
                        base.Text = "Inserir Proposta";
                        break;
                    }
                case Draberix.Models.enmStatusForm.Alterar:
                    {
                        base.Text = "Alterar Proposta";
                        break;
                    }
                case Draberix.Models.enmStatusForm.Consultar:
                    {
                        base.Text = "Consultar Proposta";
                        break;
                    }
            }

            label1.Text = "Cód.Proposta";
            lblCodPedido.Text = cod.ToString(); 
            txtNomeCliente.BackColor = Color.SeaShell;
            txtProduto.BackColor = Color.SeaShell;
            lstItensPedido.BackColor = Color.SeaShell;
            btnImportarProposta.Enabled = false;
            this.mostrarInfoClientePedido();
        }

        #endregion Rotinas Tipo Pedido

        #region Tabela de Preços

        /// <summary>
        /// Lets the user change the price table only while the list is empty, because items already
        /// added were priced with the current table.
        /// </summary>
        private void tabelaPreco()
        {
            try
            {
                if (lstItensPedido.Items.Count > 0)
                {
                    Msg.Information("Já existem itens inseridos com a tabela de preço atual!");
                    txtCodBarra.Select();
                    return;
                }
                // After the table is chosen, the link shows its description, or an empty text when
                // the description is null.
                SOLNOREN.FNC.defineTabelaPreco(0);
                lnkTabelaPreco.Text = (Global.TabelaDePreco.descricao != null ? Global.TabelaDePreco.descricao : "");
                txtCodBarra.Select();
            }
            catch
            {
            }            
        }

        #endregion Tabela de Preços

        /// <summary>
        /// Copies the form fields into _bsPedido.Tab, saves the order and, on success, settles the
        /// linked proposals. Returns the result of _bsPedido.Save.
        /// </summary>
        public bool save()
        {
            DateTime hoje = Global.db.DateTimeServer();

            // Emission date from the form combined with the server's time of day. Example: server
            // time 14:25:07 gives the typed date at 14:25:07.
            this._bsPedido.Tab.DTEMISSAO = this.txtDataEmissao.AsDateTime.AddHours(hoje.Hour).AddMinutes(hoje.Minute).AddSeconds(hoje.Second);
            this._bsPedido.Tab.VLRTOTAL = this._bsPedido.TotalPedido;
            this._bsPedido.Tab.PERDESC = txtPercDesconto.AsDecimal;
            this._bsPedido.Tab.PERACRES = txtPercAcrescimo.AsDecimal;
            this._bsPedido.Tab.VLRDESC = txtValorDesconto.AsDecimal;
            this._bsPedido.Tab.VLRACRES = txtValorAcrescimo.AsDecimal;
            this._bsPedido.Tab.OBS = this.txtObservacoes.Text;
            // Every save sets the status to AB, whatever the status was before.
            this._bsPedido.Tab.STATUS = enmStatusPedido.AB.ToString();
            this._bsPedido.Tab.CODCLI = txtCodCliente.AsInt;
            this._bsPedido.Tab.CODUSUARIO = Usr.Codigo;
            this._bsPedido.Tab.IMPORTACAO = this._bsPedido.isImportacao;
            this._bsPedido.Tab.NOMECOMPT = System.Environment.MachineName;
            this._bsPedido.Tab.IDPEDPROPORIGEM = this._bsPedido.defineOrigem();
            // Amount paid is set to the full order total and change to zero.
            this._bsPedido.Tab.VLRPAGO = _bsPedido.TotalPedido;
            this._bsPedido.Tab.TROCO = 0;
            this._bsPedido.Tab.HREMISSAO = Global.db.DateTimeServer();
            this._bsPedido.Tab.MODELO = false;
            // Stock is lowered by default; a selected template below can replace this with its own
            // BAIXAESTOQUE setting.
            this._bsPedido.TemplateBaixaEstoque = true;
            this._bsPedido.tipoDesconto = this.TipoDesconto_Acrescimo;
            this._bsPedido.Tab.CLIENTEPRODRURAL = this.clienteProdRural;
            this._bsPedido.Tab.CONJUNTODIFEREICMS = determinaDiferimentoICMS();

            // Checked box stores 1, any other check state stores 0.
            this._bsPedido.Tab.BAIXAR_ESTOQUE_BAIXA_PEDIDO = chkBaixaEstoquePedidosLote.CheckState == System.Windows.Forms.CheckState.Checked ? 1 : 0;
            
            AssemblyInfo ass = new AssemblyInfo();

            this._bsPedido.Tab.VERSAO_MODULO = ass.Version; 

            // A real template choice maps the combo position to the templates list through
            // getRealIdxTemplate; if that lookup throws, the code template and stock flag keep
            // their earlier values.
            if (cmbTipo.Text != "<NENHUM>" && cmbTipo.Text != "")
            {
                try
                {
                    int idx = getRealIdxTemplate();
                    _bsPedido.Tab.CODTEMPLATE = templates[idx].CODTEMPLATE;
                    _bsPedido.TemplateBaixaEstoque = templates[idx].BAIXAESTOQUE;
                }
                catch
                {

                }
            }
            else
            {
                // -1 marks an order without a template.
                this._bsPedido.Tab.CODTEMPLATE = -1;
            }
            this._bsPedido.Tab.CODTABPRECO = Global.TabelaDePreco.codigo;
            // Delivery fields and gravaDataEntrega are written only when delivery is checked;
            // otherwise they keep what they already held.
            if (this.chkEntregar.Checked)
            {
                this._bsPedido.gravaDataEntrega = chkEntregar.Checked;
                this._bsPedido.Tab.DTENTREGA = txtDataEntrega.AsDateTime;
                this._bsPedido.Tab.HRENTREGA = Draberix.Class.ConvertValue.ToDateTime(txtHoraEntrega.Text);
            }

            // In price table simulation mode, zone and delivery fee are cleared to zero.
            if (this.TipoDesconto_Acrescimo == enmTipoDesconto.simularTabelaPreco)
            {
                this._bsPedido.Tab.CODZONA = 0;
                this._bsPedido.Tab.VLRPGTOTXENTREGA = 0;
            }
           
            // crudTipo decides whether the order is inserted or updated.
            bool retorno = this._bsPedido.Save(this.crudTipo);
      
            if (retorno)
            {
                // Proposals are settled only after a successful save and only when a proposal
                // object exists.
                if (this._bsProposta != null)
                {
                    this._bsProposta.baixaPropostas();
                }
            }

            // The order code is passed to the base form even when the save failed.
            base.ID.CentralObject = this._bsPedido.Tab.CODPEDIDO;
            return retorno;
        }

        /// <summary>
        /// Adds up the installment totals; a null or empty list gives 0.
        /// </summary>
        private decimal calculaTotalParcelas(List<Draberix.Solus.Financeiro.ML.Parcelas> parcelasParaSomar)
        {
            decimal vlrTotal = new decimal();
            if (parcelasParaSomar != null)
            {
                if (parcelasParaSomar.Count > 0)
                {
                    foreach (var p in parcelasParaSomar)
                    {
                        vlrTotal += p.VlrTotalParcela;
                    }
                }
            }
            return vlrTotal;
        }

        /// <summary>
        /// Replaces the payment forms stored for the given order with those in the shared
        /// Lancamento.FormaPagamento list. Returns true when there is nothing to write, false only
        /// when an exception is caught.
        /// </summary>
        public bool gravarPedidoFormaPgto(int idCodPedido)
        {

            try
            {
                if (Draberix.Solus.Financeiro.ML.Lancamento.FormaPagamento != null)
                {
                    if (Draberix.Solus.Financeiro.ML.Lancamento.FormaPagamento.Count > 0)
                    {
                        // Earlier rows are removed first so a new save does not duplicate them; if
                        // the delete fails, the user is warned, the message is logged and the
                        // inserts still go ahead.
                        if (!Global.db.ToModify("DELETE FROM PEDIDOFORMAPGTO WHERE CODPEDIDO = " + idCodPedido.ToString()))
                        {
                            string info = "Erro ao apagar as formas de pagamento atribuídas anteriormente ao pedido nº " + idCodPedido.ToString();
                            Msg.Warning(info);
                            Global.le.Save(info);
                        }

                        // One _bsPedidoFormaPgto object is reused for each payment form, with all
                        // its fields set again before each insert.
                        for (int i = 0; i < Draberix.Solus.Financeiro.ML.Lancamento.FormaPagamento.Count; i++)
                        {
                            // A condition code of 0 is stored as 1.
                            _bsPedidoFormaPgto.Tab.CODCOND = Draberix.Solus.Financeiro.ML.Lancamento.FormaPagamento[i].ObjCondicao.CodCondPagto == 0 ? 1 : Draberix.Solus.Financeiro.ML.Lancamento.FormaPagamento[i].ObjCondicao.CodCondPagto;
                            _bsPedidoFormaPgto.Tab.CODFORMA = Draberix.Solus.Financeiro.ML.Lancamento.FormaPagamento[i].CodForma;
                            _bsPedidoFormaPgto.Tab.CODPEDIDO = idCodPedido;
                            // The stored value is the sum of the form's installments; the user
                            // value starts as a copy of it.
                            _bsPedidoFormaPgto.Tab.VLRFORMAPGTO = calculaTotalParcelas(Draberix.Solus.Financeiro.ML.Lancamento.FormaPagamento[i].ObjCondicao.ObjParcelas);
                            _bsPedidoFormaPgto.Tab.VLRFORMAPGTO_USER = _bsPedidoFormaPgto.Tab.VLRFORMAPGTO;
                            _bsPedidoFormaPgto.Tab.CODADMINISTRADORA = Draberix.Solus.Financeiro.ML.Lancamento.FormaPagamento[i].AdministradoraCartao.CODADMINISTRADORA;
                            _bsPedidoFormaPgto.Save(Draberix.Sql_Assistant.enmCrud.Insert);
                            // Writes the new row's id back to the payment form so later steps can
                            // link to it.
                            Draberix.Solus.Financeiro.ML.Lancamento.FormaPagamento[i].IdRefForma = this._bsPedidoFormaPgto.CodPedidoFormaPgto;
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Global.le.Save("Houve uma falha ao tentar gravar a Forma de Pagamento!", ex);
                return false;
            }

        }

        /// <summary>
        /// Builds the start data for a sale entry and posts it to the financial module. Returns the
        /// result of lancar, or false when an exception is caught.
        /// </summary>
        private bool lancarNoFinanceiro()
        {
            try
            {
                Draberix.Solus.Financeiro.DAL.stcInicialLancaFinanceiro prop = new Draberix.Solus.Financeiro.DAL.stcInicialLancaFinanceiro();
                prop.aOrigemLancamento = Draberix.Solus.Financeiro.DO.enmOrigemLancamento.VENDA;
                prop.codLoja = Usr.Loja.Codigo;
                prop.codUser = Usr.Codigo;
                prop.dtEmissao = this.txtDataEmissao.AsDateTime;
                prop.idNumTitulo = "";
                // Links the entry to the saved order, so CODPEDIDO must already be filled by save.
                prop.idRef = this._bsPedido.Tab.CODPEDIDO;
                prop.IndiceCondicaoPagamento = this._bsPedido.encontraMenorIndiceCondicao();
                prop.ItensVenda = this.ItensVenda;
                prop.oCodCliForn = txtCodCliente.AsInt;
                prop.oTipoLancamento = Draberix.Solus.Financeiro.DO.enmTipoLancamento.ClasseTransacAPag;
                prop.vlrTotal = this._bsPedido.TotalPedido;

                // A new financial object is created on each call, searching as a client, and
                // iniciar must run before lancar.
                this._lancamentoFinaceiro = new Draberix.Solus.Financeiro.DAL.bsLANC_FINANCEIRO(Global.db, Global.sqlAst, Global.dbu, Draberix.Solus.Financeiro.DAL.enmTipoPesquisaFinanceiro.ComoCliente );
                this._lancamentoFinaceiro.iniciar(prop, Global.par.Vendas.Truncar_Vlr_Prod);
                return this._lancamentoFinaceiro.lancar(false);
            }
            catch (Exception ex)
            {
                // The log message also carries the exception's Source.
                Global.le.Save("Houve um erro ao tentar gravar este lançamento no financeiro.!" +
                                "\nSrc:" + ex.Source,
                                ex);
                return false;
            }
        }

        private void rotinaMovimentacaoEstoque()
        {
            
        }
    }
}
