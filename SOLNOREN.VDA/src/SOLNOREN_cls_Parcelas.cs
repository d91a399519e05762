/*
 * Holds the data of one installment as public fields, with numeric and text fields starting at
 * zero or empty and both dates taken from the database server clock at construction.
 */
using System;
using Draberix.Database;
using Draberix.Class;
using System.Windows.Forms;

namespace SOLNOREN.VDA
{
    public class SOLNOREN_cls_Parcelas
    {
        public DateTime DtEmissao;
        public DateTime DtVencimento;
        public int NrParcela = 0;
        public int IdNotaFiscal = 0;
        public int CodOperacao = 0;
        public int CodFormaPgto = 0;
        public int CodSituacaoTitulo = 0;
        public bool Usa_ChequeFormaPgto = false;
        public string NrTitulo = "";
        public string Historico = "";
        public decimal vlr_Total = 0;
        public decimal PerJuros = 0;
        public int IdLancFin = 0;

        /// <summary>
        /// Reads the server time twice, so the two dates can differ slightly.
        /// </summary>
        public SOLNOREN_cls_Parcelas(DatabaseConnection aDatabase)
        {
            DtEmissao = aDatabase.DateTimeServer();
            DtVencimento = aDatabase.DateTimeServer();
        }

    }
}
