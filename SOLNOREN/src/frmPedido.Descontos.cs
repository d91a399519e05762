/*
 * Handles discounts, surcharges and totals on the order form. It copies checked items from a
 * previous order into the current one, confirms stock before an item is added, spreads the
 * order-level discount and surcharge boxes over the items, zeroes them again, and tracks loyalty
 * points. Two item lists are kept in step by index: ItensVenda (VlrTotal, Desconto, Acrescimo) and
 * _bsPedido.PedidoItens (Tab.TOTALITEM, PRECOVEND, PERDESC, VLRDESC, PERACRES, VLRACRES). Several
 * methods change ItensVenda first and then copy it position by position into PedidoItens, so both
 * lists must have the same count and order. After item values change, calcularDescAcrescimoPedido
 * rebuilds the order totals and rewrites the four discount and surcharge boxes.
 */
using System;
using System.Windows.Forms;
using Draberix.Dialog;
using Draberix.Solus;
using Draberix.Solus.Data;
using Draberix.Models;
using Draberix.Class;
using FNC = Draberix.Functions;
using System.Data;
using System.Collections.Generic;
using Draberix.Report;
using Draberix.Controls;
using Draberix.Serialization;
using Draberix.Params;


namespace SOLNOREN
{
	public partial class frmPedido
	{
		
		/// <summary>
		/// Adds each checked row of lstItUltPedido to the current order through AddItem. It uses
		/// the quantity stored in PEDIDOITEM and the product's current VlrVenda, with a zero
		/// discount. _modoRapido is forced true for the loop and is set back from chkModoRapido at
		/// the end.
		/// </summary>
		private void transferirParaCapa()
		{
			string oCodBarraItem = "";
			decimal oQtdeItem = 0m;
			decimal oTotalItem = 0m;
			decimal oTotalUltPedido = 0m;
			decimal oPreco = 0m;

			// The guard tests Items.Count but the loop runs over CheckedItems, so with no checked
			// rows the loop does nothing and the label still shows a total of 0.
			if (lstItUltPedido.Items.Count > 0)
			{
				_modoRapido = true;
				pbTransferencia.Visible = true;
				pbTransferencia.Minimum = 0;
				pbTransferencia.Maximum = lstItUltPedido.CheckedItems.Count;
				pbTransferencia.Step = 1;
				for (int i = 0; (i)
 < lstItUltPedido.CheckedItems.Count; i++)
				{
					// Seta o vendedor caso o mesmo não tenha sido informado ou pesquisado
					if (!setarVendedor())
					{
						// Returning here skips everything after the loop, including restoring
						// _modoRapido from the checkbox.
						return;
					}

					// Caso a variavel estiver com valor padrão (-1) verificar qual preço foi utilizado na venda para aplicalo nos itens	
					if (Global.TabelaDePreco.codigo == -1 && Global.par.Vendas.UsaTabPrecos)
					{
						FNC.defineTabelaPreco(Global.TabelaDePreco.codigo);
					}

					decimal nDesconto = 0m;
					// Column 0 of the checked row holds the CODPEDIDOITEM used by both queries
					// below.
					var codPedidoItem = ConvertValue.ToInt(lstItUltPedido.CheckedItems[i].SubItems[0].Text);
					//Armazena o CODTABPRECO para atualizar inforações no Grid
					var CodTabPreco = Global.db.SQL("SELECT CODTABPRECO FROM PEDIDOITEM WHERE CODPEDIDOITEM =" + codPedidoItem).ToInt();
					
					var sql = "SELECT * FROM PEDIDOITEM WHERE CODPEDIDOITEM =" + codPedidoItem;
					DataSet rs = Global.db.AsDataset(sql);

					oCodBarraItem = ConvertValue.ToString("CODBARRA", rs);
					setarObjProduto(oCodBarraItem, null);
					oQtdeItem = ConvertValue.ToDecimal("QTDE", rs);
					// The line total uses the product's present price, not the price saved in
					// PEDIDOITEM; for example QTDE 3 at VlrVenda 12.50 adds 37.50 to the
					// transferred total.
					oTotalItem = (oQtdeItem * _objProduto.VlrVenda);
					oPreco = _objProduto.VlrVenda;

					// Rows whose barcode no longer resolves to a product are not added, but the
					// progress bar still advances for them.
					if (_objProduto.CodBarra != "")
					{
						oTotalUltPedido += oTotalItem;

						dadosItens = new DadosItens(_bsPedido.CodVendedor, _objProduto, oCodBarraItem, oQtdeItem, oPreco, nDesconto, 0m);
						//seta o CODTABPRECO 
						dadosItens.TabPreco = FNC.getTabPreco(CodTabPreco);
						AdicionarItem();						
					}
		
					pbTransferencia.PerformStep();
				}
				lblTotalTransferido.Visible = true;
				lblTotalTransferido.Text = "Total transferido = (+) R$ " + oTotalUltPedido.ToString();
			}
			_modoRapido = chkModoRapido.Checked;
		}

		
		/// <summary>
		/// Returns true when _bsPedido reports enough stock, or when the user agrees to add the
		/// item anyway and no admin login is required. When Ped_BloqItem_SemEstoq is on and
		/// ChecarEstqPedVenda is off, the result is the admin login's result. Answering no to the
		/// question always returns false.
		/// </summary>
		private bool verificaEstoque()
		{
			if (_bsPedido.verificaEstoque(Global.par.Vendas, _objProduto) == false)
			{
				if (Msg.Question("Este produto se encontra com o estoque menor ou igual à zero!\nTem certeza que deseja incluir este item no pedido?") == false)
				{
					return false;
				}
				else
				{
					if ((Global.par.Vendas.Ped_BloqItem_SemEstoq) && (Global.par.Vendas.ChecarEstqPedVenda == false))
					{
						var l = new LoginAdm(Global.db, Global.dbu);
						return l.Show();
					}
				}
			}
			return true;
		}

		
		/// <summary>
		/// Returns true as soon as any item has a nonzero PERDESC or PERACRES. An empty list
		/// returns false.
		/// </summary>
		bool VerificaTipoDescAcrescimo()
		{
			bool oRetorno = false;

			for (int i = 0; (i)
 < _bsPedido.PedidoItens.Count; i++)
			{
				if (_bsPedido.PedidoItens[i].Tab.PERDESC != 0 || _bsPedido.PedidoItens[i].Tab.PERACRES != 0)
				{
					oRetorno = true;
					// Setting i past Count ends the loop after the first match.
					i = _bsPedido.PedidoItens.Count + 1;
				}
			}
			return oRetorno;
		}

		
		/// <summary>
		/// Stores the item total, passed through FNC.tratarDigitos with 2 digits, then has
		/// _bsPedido recompute the order total, which is shown without a number format.
		/// </summary>
		void calcularTotalPedido(decimal oTotaldoItem)
		{
			_bsPedido.TotalLiquidoItem = FNC.tratarDigitos(oTotaldoItem, 2);
			_bsPedido.calcularTotalPedido();
			lblTotalPedido.Text = "R$ " + _bsPedido.TotalPedido.ToString();
		}

		
		/// <summary>
		/// Rebuilds the order's total discount, total surcharge and gross total from the item Tab
		/// fields, then lets _bsPedido derive the order-level percentages and values and shows them
		/// in the boxes.
		/// </summary>
		private void calcularDescAcrescimoPedido()
		{
			_bsPedido.TotalVlrDescontoItem = 0m;
			_bsPedido.TotalVlrAcresItem = 0m;
			_bsPedido.TotalBrutoItem = 0m;
			for (int i = 0; (i)
 < _bsPedido.PedidoItens.Count; i++)
			{
				_bsPedido.TotalVlrDescontoItem += _bsPedido.PedidoItens[i].Tab.VLRDESC;
				_bsPedido.TotalVlrAcresItem += _bsPedido.PedidoItens[i].Tab.VLRACRES;

				// The gross line value is recovered as TOTALITEM plus VLRDESC minus VLRACRES. For
				// TOTALITEM 90, VLRDESC 10, VLRACRES 0 and QTDE 2, the unit is 50 and 100 is added
				// to TotalBrutoItem. A zero QTDE throws DivideByZeroException.
				decimal mVlrItem = _bsPedido.PedidoItens[i].Tab.TOTALITEM + _bsPedido.PedidoItens[i].Tab.VLRDESC - _bsPedido.PedidoItens[i].Tab.VLRACRES;
				decimal mVlrUnitario = (mVlrItem) / (_bsPedido.PedidoItens[i].Tab.QTDE);

				_bsPedido.TotalBrutoItem += mVlrUnitario * _bsPedido.PedidoItens[i].Tab.QTDE;
				_bsPedido.TotalBrutoItem = FNC.tratarDigitos(_bsPedido.TotalBrutoItem, 2);
			}

			_bsPedido.calcularDescontoAcrescimoPedido(Global.par.Vendas.Truncar_Vlr_Prod);

			txtPercDesconto.Text = FNC.tratarDigitos(_bsPedido.PercDescontoPedido, Global.par.Geral.DigitsPercentual).ToString();
			txtValorDesconto.Text = FNC.tratarDigitos(_bsPedido.ValorDescontoPedido, 2).ToString();
			txtPercAcrescimo.Text = FNC.tratarDigitos(_bsPedido.PercAcrescimoPedido, Global.par.Geral.DigitsPercentual).ToString();
			txtValorAcrescimo.Text = FNC.tratarDigitos(_bsPedido.ValorAcrescimoPedido, 2).ToString();

			// A negative total with items present zeroes the discount through cancelarDescontos,
			// which calls this method again with the discount boxes cleared.
			if (_bsPedido.TotalPedido < 0m && lstItensPedido.Items.Count > 0)
			{
				Msg.Information("O valor do pedido não pode ser menor ou igual a zero");
				cancelarDescontos();
			}
			else
			{
				decimal nValor = FNC.tratarDigitos(_bsPedido.TotalPedido, 2);
				lblTotalPedido.Text = "R$ " + nValor.ToString("#,##0.00");
			}
		}

		
		/// <summary>
		/// Applies the four order-level boxes to every item through the shared _bsPedidoItem
		/// calculator. Each item starts from PRECOVENDORIG times QTDE, and the results are written
		/// back into its Tab fields. When verificaDescMaximo is true, items over their maximum
		/// discount are collected, and liberaDesconto decides whether the discount stands. If it
		/// stands, the item list view is rebuilt; if not, every discount is cancelled.
		/// </summary>
		private void mudarDescontoItens(bool verificaDescMaximo)
		{

			string oDescricao = "";
			try
			{
				for (int i = 0; (i)
 < _bsPedido.PedidoItens.Count; i++)
				{
					_bsPedidoItem.SubTotalItem = _bsPedido.PedidoItens[i].Tab.PRECOVENDORIG * _bsPedido.PedidoItens[i].Tab.QTDE;
					_bsPedidoItem.PercDesconto = txtPercDesconto.AsDecimal;
					_bsPedidoItem.VlrDesconto = txtValorDesconto.AsDecimal;
					_bsPedidoItem.PercAcres = txtPercAcrescimo.AsDecimal;
					_bsPedidoItem.VlrAcres = txtValorAcrescimo.AsDecimal;
					_bsPedidoItem.VlrProduto = _bsPedido.PedidoItens[i].Tab.PRECOVENDORIG;
					// The maximum discount depends on whether the customer is rural and on the
					// item's DIFEREICMS value.
					_bsPedidoItem.ODescontoMaximoPermitido = FNC.getDescontoMaximo(clienteProdRural, _bsPedido.PedidoItens[i].Tab.DIFEREICMS); //Aqui verifica se é rural e setta o DescontoMaximo
					_bsPedidoItem.QuantidadeItem = _bsPedido.PedidoItens[i].Tab.QTDE;
					_bsPedidoItem.calcularDescAcresItem(Global.par.Vendas.Truncar_Vlr_Prod);

					if (verificaDescMaximo)
					{
						// An item is listed only when it is over its maximum and the percentage is
						// above the last one an admin approved. With ultimoDescontoLiberado 5, a
						// box value of 8 lists it, while 5 or less does not.
						if (_bsPedidoItem.calcularDescMaximo() == false && txtPercDesconto.AsDecimal > ultimoDescontoLiberado)
						{
							oDescricao = oDescricao + "\n\t• " + _bsPedido.PedidoItens[i].Tab.DESCRICAO + ";";
						}
					}
					_bsPedido.PedidoItens[i].Tab.TOTALITEM = _bsPedidoItem.TotalItem;
					// A zero quantity throws here, and the catch below reports and logs it.
					_bsPedido.PedidoItens[i].Tab.PRECOVEND = _bsPedidoItem.TotalItem / _bsPedidoItem.QuantidadeItem;
					_bsPedido.PedidoItens[i].Tab.PERDESC = _bsPedidoItem.PercDesconto;
					_bsPedido.PedidoItens[i].Tab.VLRDESC = _bsPedidoItem.VlrDesconto;
					_bsPedido.PedidoItens[i].Tab.PERACRES = _bsPedidoItem.PercAcres;
					_bsPedido.PedidoItens[i].Tab.VLRACRES = _bsPedidoItem.VlrAcres;
				}

				// On refusal, cancelarDescontos calls this method again with zeroed discount
				// boxes, which overwrites the values just written. The approved percentage is then
				// reset to 0, so the next discount is checked again.
				if (liberaDesconto(oDescricao) == false)
				{
					Msg.Information("O desconto foi cancelado!");

					cancelarDescontos();

					ultimoDescontoLiberado = 0m;
				}
				else
				{
					// Remembering the accepted percentage lets later changes at or below it skip
					// the admin prompt.
					ultimoDescontoLiberado = txtPercDesconto.AsDecimal;

					criaColunaslstItensPedido();

					for (int j = 0; j < _bsPedido.PedidoItens.Count; j++)
					{
						string mPerDesc = FNC.tratarDigitos(_bsPedido.PedidoItens[j].Tab.PERDESC, Global.par.Geral.DigitsPercentual).ToString();
						string mPerAcres = FNC.tratarDigitos(_bsPedido.PedidoItens[j].Tab.PERACRES, Global.par.Geral.DigitsPercentual).ToString();

						// The unit price before discount and surcharge is rebuilt from the stored
						// fields, and subTotal is that unit times QTDE.
						decimal totalItem = (_bsPedido.PedidoItens[j].Tab.TOTALITEM + _bsPedido.PedidoItens[j].Tab.VLRDESC - _bsPedido.PedidoItens[j].Tab.VLRACRES) / _bsPedido.PedidoItens[j].Tab.QTDE;
						decimal subTotal = totalItem * _bsPedido.PedidoItens[j].Tab.QTDE;
						_bsPedido.PedidoItens[j].Tab.DESCONTOLIBERADO = ultimoDescontoLiberado;

						#region AddItems
						// The first column holds the row's index into PedidoItens. The later
						// columns follow the order barcode, description, unit, quantity, unit
						// price, subtotal, discount, surcharge, total and seller.
						lstItensPedido.AddItems(new string[] {
							j.ToString(),
							_bsPedido.PedidoItens[j].Tab.CODBARRA,
							_bsPedido.PedidoItens[j].Tab.DESCRICAO,
							_bsPedido.PedidoItens[j].Tab.UNIDADE,
							FNC.tratarDigitos(_bsPedido.PedidoItens[j].Tab.QTDE, Global.par.Geral.DigitsQtde).ToString(FNC.formataMascara(Global.par.Geral.DigitsQtde)),

							FNC.tratarDigitos(totalItem, Global.par.Geral.DigitsPrecoVenda).ToString(FNC.formataMascara(Global.par.Geral.DigitsPrecoVenda)),

							FNC.tratarDigitos(subTotal, 2).ToString(FNC.formataMascara(2)),
							FNC.tratarDigitos(_bsPedido.PedidoItens[j].Tab.VLRDESC, 2).ToString(FNC.formataMascara(2)),
							FNC.tratarDigitos(_bsPedido.PedidoItens[j].Tab.VLRACRES, 2).ToString(FNC.formataMascara(2)),

							FNC.tratarDigitos(_bsPedido.PedidoItens[j].Tab.TOTALITEM, 2).ToString(FNC.formataMascara(2)),
							_bsPedido.PedidoItens[j].Tab.NOMEVENDEDOR
							});
						#endregion
					}
				}
			}
			catch (Exception ex)
			{
				Msg.Error("Ocorreu uma falha ao atualizar o desconto dos itens.!\nUm log de erro foi gerado!");
				Global.le.Save("Falha ao mudar o valor do desconto nos itens!", ex);
			}
		}

		
		/// <summary>
		/// Clears only the discount boxes, keeps any surcharge, reapplies the boxes to the items
		/// with the maximum check on, and then rebuilds the order totals.
		/// </summary>
		private void cancelarDescontos()
		{
			txtPercDesconto.AsDecimal = 0m;
			txtValorDesconto.AsDecimal = 0m;
			mudarDescontoItens(true);
			calcularDescAcrescimoPedido();
		}

		
		/// <summary>
		/// Clears only the surcharge boxes and reapplies without the maximum-discount check, since
		/// no discount changes here.
		/// </summary>
		private void cancelarAcrescimos()
		{
			txtPercAcrescimo.AsDecimal = 0m;
			txtValorAcrescimo.AsDecimal = 0m;
			mudarDescontoItens(false);
			calcularDescAcrescimoPedido();
		}

		
		/// <summary>
		/// Acts only when the customer code differs from codCliControle, so repeated calls for the
		/// same customer do nothing. A new customer zeroes every box and every item value,
		/// refreshes the list, recomputes the totals and sets the discount type.
		/// </summary>
		private void validarDescontosAcrescimos(enmTipoDesconto tipoDesc, bool mostrarMsg)
		{
			if (txtCodCliente.AsInt != codCliControle)
			{
				codCliControle = txtCodCliente.AsInt;
				txtPercDesconto.AsDecimal = 0m;
				txtValorDesconto.AsDecimal = 0m;
				txtPercAcrescimo.AsDecimal = 0m;
				txtValorAcrescimo.AsDecimal = 0m;

				ZeraDescontosAcrescimosItens();
				AtualizaListaItens();
				calcularDescAcrescimoPedido();
				setTipoDesconto(tipoDesc);

				if (mostrarMsg)
				{
					Msg.Warning("Desconto e acréscimo zerados devido a alterações no cliente.");
				}
			}
		}

		
		/// <summary>
		/// Pushes the boxes into _bsPedido, lets setarDescAcres reconcile them, then writes the
		/// results back so the boxes show the adjusted figures.
		/// </summary>
		private void setarDescAcres()
		{
			_bsPedido.PercDescontoPedido = txtPercDesconto.AsDecimal;
			_bsPedido.ValorDescontoPedido = txtValorDesconto.AsDecimal;
			_bsPedido.PercAcrescimoPedido = txtPercAcrescimo.AsDecimal;
			_bsPedido.ValorAcrescimoPedido = txtValorAcrescimo.AsDecimal;
			_bsPedido.setarDescAcres();
			txtPercDesconto.AsDecimal = _bsPedido.PercDescontoPedido;
			txtValorDesconto.AsDecimal = _bsPedido.ValorDescontoPedido;
			txtPercAcrescimo.AsDecimal = _bsPedido.PercAcrescimoPedido;
			txtValorAcrescimo.AsDecimal = _bsPedido.ValorAcrescimoPedido;
		}

		
		private bool liberaDesconto(string descricao)
		{
			// An empty list of items means nothing exceeded its maximum, so no login is asked for.
			if (descricao == "")
			{
				return true;
			}
			else
			{
				Msg.Warning("Os seguintes itens ultrapassaram o desconto máximo permitido:\n" + descricao + "\n\nPara liberar o desconto, será necessário informar uma senha de administrador!");
				// The result of the admin login decides whether the over-limit discount is kept.
				var l = new LoginAdm(Global.db, Global.dbu);
				if (!l.Show())
				{
					return false;
				}
				else
				{
					return true;
				}
			}
		}

		
		/// <summary>
		/// Metodo criado para calcular a comissão dos produtos ao adicionalos na lista de itens.  
		/// Tambem calcula o desconto que deve ser dado na comissão.
		/// </summary>
		/// <param name="oPercDescontoVenda"></param>
		/// <param name="oPercDescontoComissao"></param>
		private void calcularDescontoComissaoVendedor(decimal oPercDescontoVenda, decimal oPercDescontoComissao, List<Prod> ItensVenda)
		{
			// A failure here is only logged, so the caller continues without any message to the
			// user.
			try
			{
				var ListaRetornoComissao = new List<Draberix.Solus.Financeiro.FinanceiroBL.Comissao._VendedorComissao>();
				var fComissao = new Draberix.Solus.Financeiro.FinanceiroBL.Comissao(Global.db);

				ListaRetornoComissao = fComissao.CalculaComissaoVendedor(
					PercDescontoVenda: oPercDescontoVenda, 
					PercDescontoComissao: oPercDescontoComissao, 
					ListaItensVenda: ItensVenda
					);
			}
			catch (Exception ex)
			{
				Global.le.Save("Falha ao calcular o desconto da comissão do Vendedor", ex);
			}
		}

		
		private decimal retornaPercComissaoItem(string codBarras)
		{
			decimal oComissao = 0.0m;
			// With commission by seller, the rate comes from the order's seller; otherwise it
			// comes from the product with the given barcode.
			if (Global.par.Vendas.TipoComissao == Draberix.Solus.Param.enmTipoComissao.Vendedor)
			{
				oComissao = Global.db.SQL("SELECT COMISSAO FROM CDVENDEDORES WHERE CODVENDEDOR = " + Global.dbu.QuotedStr(_bsPedido.CodVendedor.ToString())).ToDecimal();
			}
			else
			{
				oComissao = Global.db.SQL("SELECT COMISSAO FROM CDPRODUTOS WHERE CODBARRA = " + Global.dbu.QuotedStr(codBarras)).ToDecimal();
			}
			return oComissao;
		}

		
		/// <summary>
		/// Turns totalPontuacaoProdutos into the change from the baseline saved by
		/// SomarPontuacaoItens. In either branch the result is the new total minus the baseline: a
		/// baseline of 120 and a new total of 150 give 30, and a new total of 100 gives -20.
		/// </summary>
		void CalcularPontuacaoItens()
		{
			try
			{
				totalPontuacaoProdutos = CartaoFidelidade.GetTotalPontuacaoItens(ItensVenda);
					
				var retorno = 0;
				if (totalPontuacaoProdutos < totalPontuacaoProdutosAntes)
				{
					retorno = -(totalPontuacaoProdutosAntes) + totalPontuacaoProdutos;

				}
				else
				{
					retorno = -(totalPontuacaoProdutosAntes) + totalPontuacaoProdutos;

				}

				totalPontuacaoProdutos = retorno;
			}
			catch (Exception ex)
			{
				var msg = "Erro ao realizar o cálculo da pontuação dos produtos da venda!";
				Global.le.Save(msg, ex);
			}
		}
		
		
		/// <summary>
		/// Stores the current points total. When atualizaPontuacaoInicial is true it also becomes
		/// the baseline that a later CalcularPontuacaoItens subtracts.
		/// </summary>
		private void SomarPontuacaoItens(bool atualizaPontuacaoInicial)
		{
			totalPontuacaoProdutos = CartaoFidelidade.GetTotalPontuacaoItens(ItensVenda);

			if (atualizaPontuacaoInicial)
				totalPontuacaoProdutosAntes = totalPontuacaoProdutos;
		}

		
		/// <summary>
		/// Zeroes the boxes, the per-item discount and surcharge properties, the ItensVenda
		/// discounts and surcharges, and the order-level fields. ItensVenda.VlrTotal is left
		/// unchanged. It then recomputes the totals and resets the discount type: Aritmetico for
		/// rural customers, Geometrico otherwise.
		/// </summary>
		private void ZeraDescontoAcrescimoPedidoItemsAlterados()
		{
			#region zera os campos de percentuais e de valores
			txtPercDesconto.AsDecimal = 0m;
			txtValorDesconto.AsDecimal = 0m;
			txtPercAcrescimo.AsDecimal = 0m;
			txtValorAcrescimo.AsDecimal = 0m;
			#endregion
			
			#region zera os descontos e acres dos itens
			for (int i = 0; (i)
 < _bsPedido.PedidoItens.Count; i++)
			{
				_bsPedido.PedidoItens[i].VlrDesconto = 0m;
				_bsPedido.PedidoItens[i].PercDesconto = 0m;
				_bsPedido.PedidoItens[i].VlrAcres = 0m;
				_bsPedido.PedidoItens[i].PercAcres = 0m;
			}

			for (var i = 0; (i)
 < ItensVenda.Count; i++)
			{
				ItensVenda[i].Desconto.Percent = 0m;
				ItensVenda[i].Desconto.Value = 0m;
				ItensVenda[i].Acrescimo.Percent = 0m;
				ItensVenda[i].Acrescimo.Value = 0m;
			}
			#endregion

			#region zera valores do sub_total
			_bsPedido.ValorDescontoPedido = 0m;
			_bsPedido.PercDescontoPedido = 0m;
			_bsPedido.ValorAcrescimoPedido = 0m;
			_bsPedido.PercAcrescimoPedido = 0m;
			#endregion
			
			calcularDescAcrescimoPedido();
			TipoDesconto_Acrescimo = (clienteProdRural) ? enmTipoDesconto.Aritmetico : enmTipoDesconto.Geometrico;
		}

		
		/// <summary>
		/// Unlike the method above, this also restores the item totals. ItensVenda.VlrTotal is
		/// rebuilt as VlrVenda times Qtde, and each Tab.TOTALITEM gets its discount added back and
		/// its surcharge removed.
		/// </summary>
		private void ZeraDescontoAcrescimoPedidoItems()
		{
			#region zera os campos de percentuais e de valores
			txtPercDesconto.AsDecimal = 0m;
			txtValorDesconto.AsDecimal = 0m;
			txtPercAcrescimo.AsDecimal = 0m;
			txtValorAcrescimo.AsDecimal = 0m;
			#endregion

			#region zera vlrTotal, validarDescontosAcrescimos e desconto dos itens
			for (int i = 0; (i)
 < ItensVenda.Count; i++)
			{
				ItensVenda[i].VlrTotal = ItensVenda[i].VlrVenda * ItensVenda[i].Qtde;
				ItensVenda[i].Desconto.Value = 0m;
				ItensVenda[i].Desconto.Percent = 0m;
				ItensVenda[i].Acrescimo.Value = 0m;
				ItensVenda[i].Acrescimo.Percent = 0m;
			}

			for (int i = 0; (i)
 < _bsPedido.PedidoItens.Count; i++)
			{
				// This must run before the fields below are zeroed. For TOTALITEM 90, VLRDESC 10
				// and QTDE 2 it gives 100, and PRECOVEND becomes 50.
				_bsPedido.PedidoItens[i].Tab.TOTALITEM = _bsPedido.PedidoItens[i].Tab.TOTALITEM + _bsPedido.PedidoItens[i].Tab.VLRDESC - _bsPedido.PedidoItens[i].Tab.VLRACRES;
				_bsPedido.PedidoItens[i].Tab.PRECOVEND = _bsPedido.PedidoItens[i].Tab.TOTALITEM / _bsPedido.PedidoItens[i].Tab.QTDE;
				_bsPedido.PedidoItens[i].Tab.PERDESC = 0m;
				_bsPedido.PedidoItens[i].Tab.VLRDESC = 0m;
				_bsPedido.PedidoItens[i].Tab.PERACRES = 0m;
				_bsPedido.PedidoItens[i].Tab.VLRACRES = 0m;
			}
			#endregion

			#region zera valores do sub_total
			_bsPedido.ValorDescontoPedido = 0m;
			_bsPedido.PercDescontoPedido = 0m;
			_bsPedido.ValorAcrescimoPedido = 0m;
			_bsPedido.PercAcrescimoPedido = 0m;
			#endregion

			calcularDescAcrescimoPedido();
			TipoDesconto_Acrescimo = (clienteProdRural) ? enmTipoDesconto.Aritmetico : enmTipoDesconto.Geometrico;
		}

		
		/// <summary>
		/// Removes every item's discount and surcharge from VlrTotal and copies the result into
		/// PedidoItens by position. Only the columns of the list view are rebuilt here;
		/// validarDescontosAcrescimos refreshes the rows afterwards.
		/// </summary>
		private void ZeraDescontosAcrescimosItens()
		{
			criaColunaslstItensPedido();

			for (int i = 0; (i)
 < ItensVenda.Count; i++)
			{
				// Adding the discount back and taking the surcharge off returns the gross value.
				// For example, 95 with a discount of 5 becomes 100.
				ItensVenda[i].VlrTotal = ItensVenda[i].VlrTotal + ItensVenda[i].Desconto.Value - ItensVenda[i].Acrescimo.Value;
				
				ItensVenda[i].Desconto.Percent = 0m;
				ItensVenda[i].Desconto.Value = 0m;
				ItensVenda[i].Acrescimo.Percent = 0m;
				ItensVenda[i].Acrescimo.Value = 0m;
			}

			// The loop is bounded by ItensVenda.Count but also indexes PedidoItens, which needs at
			// least as many items.
			for (int i = 0; (i)
 < ItensVenda.Count; i++)
			{
				_bsPedido.PedidoItens[i].Tab.TOTALITEM = ItensVenda[i].VlrTotal;
				_bsPedido.PedidoItens[i].Tab.PRECOVEND = ItensVenda[i].VlrTotal / ItensVenda[i].Qtde;
				_bsPedido.PedidoItens[i].Tab.PERDESC = ItensVenda[i].Desconto.Percent;
				_bsPedido.PedidoItens[i].Tab.VLRDESC = ItensVenda[i].Desconto.Value;
				_bsPedido.PedidoItens[i].Tab.PERACRES = ItensVenda[i].Acrescimo.Percent;
				_bsPedido.PedidoItens[i].Tab.VLRACRES = ItensVenda[i].Acrescimo.Value;
			}
		}

		
		/// <summary>
		/// Same as the overload above, but undoes only the chosen kind, so the other kind stays in
		/// both VlrTotal and the Tab fields.
		/// </summary>
		private void ZeraDescontosAcrescimosItens(enmAcresOuDesc tipo)
		{
			criaColunaslstItensPedido();
			for (int i = 0; (i)
 < ItensVenda.Count; i++)
			{
				switch (tipo)
				{
					case enmAcresOuDesc.Desconto:
						ItensVenda[i].VlrTotal = ItensVenda[i].VlrTotal + ItensVenda[i].Desconto.Value;
						ItensVenda[i].Desconto.Percent = 0m;
						ItensVenda[i].Desconto.Value = 0m;
						break;
					case enmAcresOuDesc.Acrescimo:
						ItensVenda[i].VlrTotal = ItensVenda[i].VlrTotal - ItensVenda[i].Acrescimo.Value;
						ItensVenda[i].Acrescimo.Percent = 0m;
						ItensVenda[i].Acrescimo.Value = 0m;
						break;
				}
			}

			for (var i = 0; (i)
 < ItensVenda.Count; i++)
			{
				_bsPedido.PedidoItens[i].Tab.TOTALITEM = ItensVenda[i].VlrTotal;
				_bsPedido.PedidoItens[i].Tab.PRECOVEND = ItensVenda[i].VlrTotal / ItensVenda[i].Qtde;
				_bsPedido.PedidoItens[i].Tab.PERDESC = ItensVenda[i].Desconto.Percent;
				_bsPedido.PedidoItens[i].Tab.VLRDESC = ItensVenda[i].Desconto.Value;
				_bsPedido.PedidoItens[i].Tab.PERACRES = ItensVenda[i].Acrescimo.Percent;
				_bsPedido.PedidoItens[i].Tab.VLRACRES = ItensVenda[i].Acrescimo.Value;
			}
		}

		
		/// <summary>
		/// Spreads the percentage in txtPercDesconto over ItensVenda through ratearDescontoItens
		/// and copies the results into PedidoItens. Each VlrTotal is first brought back to gross so
		/// the new discount replaces the old one instead of adding to it.
		/// </summary>
		private void CalculaDescontoItensPorPercentual()
		{
			for (int i = 0; (i)
 < ItensVenda.Count; i++)
			{
				ItensVenda[i].VlrTotal = ItensVenda[i].VlrTotal + ItensVenda[i].Desconto.Value - ItensVenda[i].Acrescimo.Value;
			}

			bsDescAcresc.ratearDescontoItens(txtPercDesconto.AsDecimal, Draberix.Solus.tipoValorRateio.PorPercentual, ref ItensVenda);

			for (int i = 0; (i)
 < ItensVenda.Count; i++)
			{
				ItensVenda[i].Desconto.Value = ItensVenda[i].Desconto.Value;
				ItensVenda[i].Desconto.Percent = ItensVenda[i].Desconto.Percent;
				// The surcharge taken off before the spread is added back. A line of 105 with a
				// surcharge of 5 goes to 100, and a spread discount of 10 then gives 95.
				ItensVenda[i].VlrTotal = ItensVenda[i].VlrTotal - ItensVenda[i].Desconto.Value + ItensVenda[i].Acrescimo.Value;

			}

			for (int i = 0; (i)
 < ItensVenda.Count; i++)
			{
				_bsPedido.PedidoItens[i].Tab.TOTALITEM = ItensVenda[i].VlrTotal;
				_bsPedido.PedidoItens[i].Tab.PRECOVEND = ItensVenda[i].VlrTotal / ItensVenda[i].Qtde;
				_bsPedido.PedidoItens[i].Tab.PERDESC = ItensVenda[i].Desconto.Percent;
				_bsPedido.PedidoItens[i].Tab.VLRDESC = ItensVenda[i].Desconto.Value;
				_bsPedido.PedidoItens[i].Tab.PERACRES = ItensVenda[i].Acrescimo.Percent;
				_bsPedido.PedidoItens[i].Tab.VLRACRES = ItensVenda[i].Acrescimo.Value;
			}
		}

		
		/// <summary>
		/// Same flow as the percentage version, but the amount in txtValorDesconto is spread by
		/// value through ratearDescontoItens.
		/// </summary>
		private void CalculaDescontoItensPorValor()
		{
			for (int i = 0; (i)
 < ItensVenda.Count; i++)
			{
				ItensVenda[i].VlrTotal = ItensVenda[i].VlrTotal + ItensVenda[i].Desconto.Value - ItensVenda[i].Acrescimo.Value;
			}

			bsDescAcresc.ratearDescontoItens(txtValorDesconto.AsDecimal, Draberix.Solus.tipoValorRateio.PorValor, ref ItensVenda);

			for (int i = 0; (i)
 < ItensVenda.Count; i++)
			{
				ItensVenda[i].VlrTotal = ItensVenda[i].VlrTotal - ItensVenda[i].Desconto.Value + ItensVenda[i].Acrescimo.Value;
				ItensVenda[i].Desconto.Percent = ItensVenda[i].Desconto.Percent;
			}

			// The ratio of total to quantity becomes the stored unit price, so a zero Qtde throws
			// DivideByZeroException here.
			for (int i = 0; (i)
 < ItensVenda.Count; i++)
			{
				_bsPedido.PedidoItens[i].Tab.TOTALITEM = ItensVenda[i].VlrTotal;
				_bsPedido.PedidoItens[i].Tab.PRECOVEND = ItensVenda[i].VlrTotal / ItensVenda[i].Qtde;
				_bsPedido.PedidoItens[i].Tab.PERDESC = ItensVenda[i].Desconto.Percent;
				_bsPedido.PedidoItens[i].Tab.VLRDESC = ItensVenda[i].Desconto.Value;
				_bsPedido.PedidoItens[i].Tab.PERACRES = ItensVenda[i].Acrescimo.Percent;
				_bsPedido.PedidoItens[i].Tab.VLRACRES = ItensVenda[i].Acrescimo.Value;
			}
		}
	}
}
