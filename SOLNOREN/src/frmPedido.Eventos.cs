/*
 * Event handlers for the order form: checking and applying order-level discounts and surcharges,
 * browsing a customer's earlier orders, and looking up products and customers from autocomplete
 * text. The surcharge handlers compare the typed value with the bound order `_bsPedido` and switch
 * `TipoDesconto_Acrescimo`. They then recompute item surcharges, refresh the item list and
 * recalculate the order totals, in that order. The earlier-order handlers clear the transfer
 * progress bar and label before loading a selection. The autocomplete handlers use a position in
 * the control's source to index `lstProdutosAutoComplete` or `lstClientesAutoComplete`, so each
 * source and its list must stay in the same order.
 */
using System;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Dialog;
using Draberix.Models;
using Draberix.Solus.Data;
using Draberix.Solus;
using Draberix.Functions;
using Draberix.Controls;
using Draberix.Solus.MovEstoque;
using SOLNOREN.Desconto;

namespace SOLNOREN
{
  public partial class frmPedido : mdlBaseEdit
  {
    #region Desconto/Acréscimo

    /// <summary>
    /// Returns true when the new discount does not raise the order's current percentage, stays
    /// within the limit from `FNC.getDescontoMaximo`, or an administrator login succeeds. Returns
    /// false if the login fails or any exception is thrown. `solicitouSenha` is set only when the
    /// password prompt was shown.
    /// </summary>
    private bool validaMaximoPermitido(ref bool solicitouSenha, decimal percentualDescontoPedido, decimal PercOuValorDesconto, bool descontoPorValor)
    {
      solicitouSenha = false;
      try
      {
        bool excedeu = false;
        decimal totalPercDesconto = 0;
        decimal percentualMaximoPermitido = FNC.getDescontoMaximo(clienteProdRural, false);

        if (descontoPorValor)
        {
          // Adds back the order-level discount and removes the surcharge, so the check runs
          // against the gross total.
          decimal totalPedido = _bsPedido.TotalPedido + _bsPedido.ValorDescontoPedido - _bsPedido.ValorAcrescimoPedido;
          // Despite its name, this is the lowest total the order may reach after discount. For
          // example, a total of 200 with a 10% limit gives 200 - 20 = 180.
          decimal valorMaximoPermitido = totalPedido - Math.Round(percentualMaximoPermitido * totalPedido / 100, Global.par.Geral.DigitsPrecoVenda, MidpointRounding.ToEven);
          // With a discount value of 30, the result is 170, which is below 180 and so exceeds the
          // limit.
          decimal valorTotalDesconto = totalPedido - PercOuValorDesconto;

          excedeu = (valorTotalDesconto < valorMaximoPermitido);
          // Turns the value into a percentage: 100 - 170*100/200 = 15. A zero total makes this
          // divide by zero, and the catch then returns false.
          totalPercDesconto = 100 - (valorTotalDesconto * 100 / totalPedido);
        }
        else
        {
          excedeu = (PercOuValorDesconto > percentualMaximoPermitido);
          totalPercDesconto = PercOuValorDesconto;
        }
        // A discount equal to or below the order's current percentage never asks for a password,
        // even if it is above the maximum.
        if (percentualDescontoPedido < totalPercDesconto)
        {
          if (excedeu)
          {
            Msg.Warning("O valor é maior do que o desconto máximo permitido.\nInforme uma senha de administrador para prosseguir!");
            solicitouSenha = true;

            // The outcome of the administrator login becomes the result.
            return new LoginAdm(Global.db, Global.dbu).Show();
          }
        }
      }
      catch
      {
        return false;
      }

      return true;
    }

    private void txtValorDesconto_Leave(object sender, EventArgs e)
    {
      eventoLeaveVlrDesconto();
    }

    private void txtValorAcrescimo_Leave(object sender, EventArgs e)
    {
      // Zero always enters this branch, even when the stored surcharge is already zero, so
      // clearing the field always resets item surcharges.
      if (txtValorAcrescimo.AsDecimal != _bsPedido.ValorAcrescimoPedido || (txtValorAcrescimo.AsDecimal == 0))
      {
        if (txtValorAcrescimo.AsDecimal == 0)
        {
          txtValorAcrescimo.AsDecimal = 0;
          // Clearing the surcharge restores the default type: percentage for rural-producer
          // customers, fixed value otherwise.
          TipoDesconto_Acrescimo = clienteProdRural ? enmTipoDesconto.Percentual : enmTipoDesconto.ValorFixo;

          ZeraDescontosAcrescimosItens(enmAcresOuDesc.Acrescimo);
          AtualizaListaItens();
          calcularDescAcrescimoPedido();
        }
        else
        {
          TipoDesconto_Acrescimo = enmTipoDesconto.Acrescimo;
          CalculaAcrescimoItensPorValor();
          // The item list columns are rebuilt only on this path, before the list is refreshed.
          criaColunaslstItensPedido();
          AtualizaListaItens();
          calcularDescAcrescimoPedido();
        }
      }
    }

    private void txtPercAcrescimo_Leave(object sender, EventArgs e)
    {
      // Unlike the value field, a zero percentage is only processed when it differs from the
      // stored percentage.
      if (txtPercAcrescimo.AsDecimal != _bsPedido.PercAcrescimoPedido)
      {
        if (txtPercAcrescimo.AsDecimal == 0)
        {
          txtPercAcrescimo.AsDecimal = 0;
          TipoDesconto_Acrescimo = clienteProdRural ? enmTipoDesconto.Percentual : enmTipoDesconto.ValorFixo;

          ZeraDescontosAcrescimosItens(enmAcresOuDesc.Acrescimo);
          AtualizaListaItens();
          calcularDescAcrescimoPedido();
        }
        else
        {
          TipoDesconto_Acrescimo = enmTipoDesconto.Acrescimo;
          CalculaAcrescimoItensPorPercentual();
          criaColunaslstItensPedido();
          AtualizaListaItens();
          calcularDescAcrescimoPedido();
        }
      }
    }
    #endregion

    private void rbtTipoPedido_CheckedChanged(object sender, EventArgs e)
    {
    }

    private void tabPage1_Enter(object sender, EventArgs e)
    {
      // Earlier orders load only while the list is still empty, so entering the tab again does not
      // reload them.
      if (lstUltPedido.Items.Count == 0)
        filtrarPedidosCliente();
    }

    private void cmbUltimosPedidos_SelectedIndexChanged(object sender, EventArgs e)
    {
      pbTransferencia.Visible = false;
      pbTransferencia.Value = 0;
      lblTotalTransferido.Visible = false;
      lblTotalTransferido.Text = "";

      filtrarPedidosCliente();
    }

    private void lstUltimosPedidos_SelectedIndexChanged(object sender, EventArgs e)
    {
      pbTransferencia.Visible = false;
      pbTransferencia.Value = 0;
      lblTotalTransferido.Visible = false;
      lblTotalTransferido.Text = "";

      if (lstUltimosPedidos.SelectedIndices.Count > 0)
      {
        // The first column of the selected row holds the order id passed to the item filter.
        int idPedido = ConvertValue.ToInt(lstUltimosPedidos.SelectedItems[0].SubItems[0].Text);
        filtrarItensPedidoCliente(idPedido);
      }
    }

    private void btnTransferirCapa_Click(object sender, EventArgs e)
    {
      transferirParaCapa();
    }

    private void lstItensUltimoPedido_SelectedIndexChanged(object sender, EventArgs e)
    {
      pbTransferencia.Visible = false;
      pbTransferencia.Value = 0;
      lblTotalTransferido.Visible = false;
      lblTotalTransferido.Text = "";
    }

    private void lstItensPedido_DoubleClick(object sender, EventArgs e)
    {
      // Items cannot be edited while the form is in query mode.
      if (StatusForm == enmStatusForm.Consulta)
        return;
      AlterarItem();
    }

    private void txtObservacoes_TextChanged(object sender, EventArgs e)
    {
      // Updates the character counter label from the field's maximum and current length.
      contaCaracteres(txtObservacoes.MaxLength, txtObservacoes.Text.Length, lblContagem);
    }

    private void lstUltPedido_SelectedIndexChanged(object sender, EventArgs e)
    {
      pbTransferencia.Visible = false;
      pbTransferencia.Value = 0;
      lblTotalTransferido.Visible = false;
      lblTotalTransferido.Text = "";

      if (lstUltPedido.SelectedIndices.Count > 0)
      {
        int idPedido = ConvertValue.ToInt(lstUltPedido.SelectedItems[0].SubItems[0].Text);
        filtrarItensPedidoCliente(idPedido);
      }
    }

    private void lstItUltPedido_SelectedIndexChanged(object sender, EventArgs e)
    {
      pbTransferencia.Visible = false;
      pbTransferencia.Value = 0;
      lblTotalTransferido.Visible = false;
      lblTotalTransferido.Text = "";
    }

    private void btnAddEntregador_Click(object sender, EventArgs e)
    {
      addEntregador();
    }

    private void btnInfoTecnica_Click(object sender, EventArgs e)
    {
      mostraInfoTecnica(txtCodBarra.Text);
    }

    private void txtCodCliente_Enter(object sender, EventArgs e)
    {
      // Keeps the customer code that was present when the field gained focus.
      codCliControle = txtCodCliente.AsInt;
    }

    private void txtProduto_Leave(object sender, EventArgs e)
    {
      if (!string.IsNullOrEmpty(txtProduto.Text))
      {
        // Exact match against the autocomplete collection. A position of -1 means the typed text
        // is not one of the offered descriptions.
        int pos = txtProduto.AutoCompleteCustomSource.IndexOf(txtProduto.Text);
        if (pos != -1)
        {
          pesquisaProduto(lstProdutosAutoComplete[pos].codigo);
        }
        else
        {
          // Unmatched text clears both the description and the barcode, so no stale product stays
          // selected.
          Msg.Information("Descrição do produto não localizada no cadastro de produtos!");
          txtProduto.Clear();
          txtCodBarra.Clear();
        }
      }
    }

    private void btnInfoProduto_Click(object sender, EventArgs e)
    {
      if (!string.IsNullOrEmpty(txtProduto.Text))
      {
        int pos = txtProduto.AutoCompleteCustomSource.IndexOf(txtProduto.Text);
        if (pos != -1)
        {
          // The lookup uses the barcode field; the position found is only used to confirm the
          // description matches.
          Consultar.Produto(txtCodBarra.Text, Global.par.Vendas.IdCdTipoEstoque, idOrigem);
        }
      }
    }

    private void txtNomeCliente_Leave(object sender, EventArgs e)
    {
      if (!string.IsNullOrEmpty(txtNomeCliente.Text))
      {
        int pos = txtNomeCliente.AutoCompleteCustomSource.IndexOf(txtNomeCliente.Text);
        if (pos != -1)
        {
          // The position found indexes the customer list, whose code is converted to an int for
          // the search.
          int id = Convert.ToInt32(lstClientesAutoComplete[pos].codigo);
          pesquisaCliente(id, false);
        }
        else
        {
          // Unmatched text clears both name and code.
          Msg.Information("Fantasia do cliente não localizada no cadastro de clientes!");
          txtNomeCliente.Clear();
          txtCodCliente.Clear();
        }
      }
    }

    private void btnInfoCliente_Click(object sender, EventArgs e)
    {
      if (!string.IsNullOrEmpty(txtNomeCliente.Text))
      {
        int pos = txtNomeCliente.AutoCompleteCustomSource.IndexOf(txtNomeCliente.Text);
        if (pos != -1)
        {
          // Uses the code already in the code field, not the list entry at the position found.
          FNC.mostraInfoCliente(txtCodCliente.AsInt);
        }
      }
    }

    protected override void Dispose(bool disposing)
    {
      // Releases designer components only when called from `Dispose`, not from finalization.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
