// Stand-in for the framework's start data of a posting (Draberix.Solus.Financeiro.DAL), written from its callers.
using System;
using System.Collections.Generic;
using Draberix.Solus.Financeiro.DO;

namespace Draberix.Solus.Financeiro.DAL
{
    /// <summary>Which titles a posting object works on: the customer's (sale screen), the order's (removal
    /// only), or any (delivery). The titles are always found by the document and its screen.</summary>
    public enum enmTipoPesquisaFinanceiro { ComoCliente, doPedido, todosBancoDados }

    /// <summary>What bsLANC_FINANCEIRO.iniciar needs: the document, its customer, total and issue date.</summary>
    public class stcInicialLancaFinanceiro
    {
        public enmOrigemLancamento aOrigemLancamento;
        public enmTipoLancamento oTipoLancamento;
        public int codLoja;
        public int codUser;
        public DateTime dtEmissao;
        /// <summary>The title number's prefix; empty gives "P" and the document's code.</summary>
        public string idNumTitulo = "";
        /// <summary>The document (order) that the titles refer to (IDREF).</summary>
        public int idRef;
        /// <summary>The condition that the payment dialog offers first.</summary>
        public int IndiceCondicaoPagamento;
        /// <summary>The items sold; the first one's salesperson goes into the receivables.</summary>
        public List<Prod> ItensVenda;
        /// <summary>The customer of the receivables.</summary>
        public int oCodCliForn;
        public decimal vlrTotal;
    }
}
