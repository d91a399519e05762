// Stand-in for the framework's financial posting model (Draberix.Solus.Financeiro.ML): the payment forms of the sale
// being posted, their instalments, and the commissions payable that it generates.
using System;
using System.Collections.Generic;
using Draberix.Solus.Financeiro.BLL;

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
        public string Descricao { get; set; } = "";
        /// <summary>The key of the order's PEDIDOFORMAPGTO row, written into its titles (IDREF_FORMA).</summary>
        public int IdRefForma { get; set; }
        /// <summary>The part of the sale's total paid with this form, before the condition's surcharge.</summary>
        public decimal VlrBruto { get; set; }
        /// <summary>A payment with the credit of returned goods.</summary>
        public bool IsDevolucao { get; set; }
        public Condicao ObjCondicao { get; set; } = new Condicao();
        public AdministradoraCartao AdministradoraCartao { get; set; } = new AdministradoraCartao();
        /// <summary>The cheques that pay instalments of this form (NrParcela_Vinculada).</summary>
        public List<cls_Parcelas_Cheques> Cheques { get; set; } = new List<cls_Parcelas_Cheques>();
    }

    public class Condicao
    {
        /// <summary>The payment condition (CDCONDPGTO.CODCOND); 0 is cash on the issue date.</summary>
        public int CodCondPagto { get; set; }
        public string Descricao { get; set; } = "";
        /// <summary>The commission discount of the payment condition, in percent (CDCONDFORMA.DESC_COMISSAO).</summary>
        public decimal DescontoComissao { get; set; }
        public List<Parcelas> ObjParcelas { get; set; } = new List<Parcelas>();
    }

    /// <summary>The card administrator of a card payment.</summary>
    public class AdministradoraCartao
    {
        public decimal CODADMINISTRADORA { get; set; }
    }

    /// <summary>One instalment of a payment form: its number within the form, due date and value.</summary>
    public class Parcelas
    {
        public int NrParcela { get; set; }
        public DateTime DtVencimento { get; set; }
        public decimal VlrTotalParcela { get; set; }
    }

    public static class Lancamento
    {
        public static List<FormaPagamento> FormaPagamento { get; set; } = new List<FormaPagamento>();
        public static List<ComissaoVendedor> ObjComissaoVendedor { get; set; } = new List<ComissaoVendedor>();
        /// <summary>The supplier that the commissions are payable to.</summary>
        public static int CodFornecedor { get; set; }
        /// <summary>Set when the values of the forms already hold the conditions' surcharge.</summary>
        public static bool NaoCalcularAcrescCondPagto { get; set; }
    }
}
