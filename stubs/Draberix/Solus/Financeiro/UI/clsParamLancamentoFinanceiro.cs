// Stand-in for the framework's parameters of the payment dialog (Draberix.Solus.Financeiro.UI), written from its callers.
using System;
using System.Collections.Generic;
using Draberix.Solus.Financeiro.BLL;

namespace Draberix.Solus.Financeiro.UI
{
    /// <summary>The kind of the titles posted: receivables.</summary>
    public enum TipoTransEnum { Credito }

    /// <summary>The instalments that LancFin.Gravar posted.</summary>
    public class ItensLancamentoEventArgs : EventArgs
    {
        public List<stcLancItem> Itens { get; } = new List<stcLancItem>();
    }

    /// <summary>What LancFin posts: the total, the customer, the document (IDREF) and its number, the screen
    /// (IDLANCTELAS), the issue date, the history of the titles, and who is told of the instalments. The kind of the
    /// titles is always Credito: LancFin writes receivables.</summary>
    public class clsParamLancamentoFinanceiro
    {
        public decimal ValorTotal { get; }
        public int CodCliForn { get; }
        public int IdRef { get; }
        public int NrDocumento { get; }
        public string IdLancTelas { get; }
        public DateTime DtEmissao { get; }
        public string Historico { get; }
        public EventHandler<ItensLancamentoEventArgs> AoGravar { get; }

        public clsParamLancamentoFinanceiro(decimal valorTotal, int codCliForn, int idRef, int nrDocumento, string idLancTelas, DateTime dtEmissao,
                                            TipoTransEnum tipoTrans, string historico, EventHandler<ItensLancamentoEventArgs> aoGravar)
        {
            ValorTotal = valorTotal;
            CodCliForn = codCliForn;
            IdRef = idRef;
            NrDocumento = nrDocumento;
            IdLancTelas = idLancTelas;
            DtEmissao = dtEmissao;
            Historico = historico;
            AoGravar = aoGravar;
        }
    }
}
