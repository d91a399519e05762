// Stand-in for the framework's financial posting model (Draberix.Solus.Financeiro.ML): the payment forms of the sale
// being posted and the commissions payable that it generates.
using System;
using System.Collections.Generic;

namespace Draberix.Solus.Financeiro.ML
{
    /// <summary>A salesperson's commission to be posted as payable, with its due date.</summary>
    public class ComissaoVendedor
    {
        public Comissao._VendedorComissao ObjComissaoVendedores { get; set; }
        public DateTime DtVencimento { get; set; }
    }

    /// <summary>One payment form of the sale: its gross value and the condition it is paid under.</summary>
    public class FormaPagamento
    {
        public int CodForma { get; set; }
        public decimal VlrBruto { get; set; }
        /// <summary>A payment with the credit of returned goods.</summary>
        public bool IsDevolucao { get; set; }
        public Condicao ObjCondicao { get; set; } = new Condicao();
    }

    public class Condicao
    {
        /// <summary>The commission discount of the payment condition, in percent (CDCONDFORMA.DESC_COMISSAO).</summary>
        public decimal DescontoComissao { get; set; }
    }

    public static class Lancamento
    {
        public static List<FormaPagamento> FormaPagamento { get; set; } = new List<FormaPagamento>();
        public static List<ComissaoVendedor> ObjComissaoVendedor { get; set; } = new List<ComissaoVendedor>();
        /// <summary>The supplier that the commissions are payable to.</summary>
        public static int CodFornecedor { get; set; }
    }
}
