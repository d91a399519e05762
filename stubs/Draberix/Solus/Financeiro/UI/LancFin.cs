// Stand-in for the framework's payment dialog of the classic order screen (Draberix.Solus.Financeiro.UI), written from its callers.
using System.Collections.Generic;
using Draberix.Database;
using Draberix.Log_Events;
using Draberix.Solus.Financeiro.BLL;
using Draberix.Solus.Financeiro.DAL;
using Draberix.Solus.Financeiro.ML;
using Draberix.Sql_Assistant;

namespace Draberix.Solus.Financeiro.UI
{
    /// <summary>Confirmed shows the payment dialog for a document; Gravar then writes its receivables, in place of
    /// those posted before (unless one is settled), and hands their instalments to the caller's handler.</summary>
    public static class LancFin
    {
        private static bsLANC_FINANCEIRO lancamento;
        private static clsParamLancamentoFinanceiro confirmado;

        public static bool Confirmed(clsParamLancamentoFinanceiro param)
        {
            confirmado = null;
            DatabaseConnection db = Sls.Db;
            lancamento = new bsLANC_FINANCEIRO(db, new SqlAssistant(db), new dbUtils(db), enmTipoPesquisaFinanceiro.ComoCliente);
            lancamento.IdLancTelas = param.IdLancTelas;
            lancamento.Historico = param.Historico;
            lancamento.iniciar(new stcInicialLancaFinanceiro
            {
                codLoja = Usr.Loja.Codigo,
                codUser = Usr.Codigo,
                dtEmissao = param.DtEmissao,
                idNumTitulo = param.IdLancTelas + param.NrDocumento.ToString().PadLeft(10, '0'),
                idRef = param.IdRef,
                oCodCliForn = param.CodCliForn,
                vlrTotal = param.ValorTotal,
            });
            if (!lancamento.lancar(false)) return false;
            confirmado = param;
            return true;
        }

        /// <summary>Nothing when the last dialog was not confirmed.</summary>
        public static void Gravar()
        {
            clsParamLancamentoFinanceiro param = confirmado;
            confirmado = null;
            if (param == null) return;
            DatabaseConnection db = Sls.Db;
            var dbu = new dbUtils(db);
            if (!VerificaTitulos.Pagos(db, dbu, param.IdRef, param.IdLancTelas))
                new clsRemoverLancamento(db, dbu).Start(param.IdRef, param.IdLancTelas);
            List<FormaPagamento> formas = Lancamento.FormaPagamento;
            lancamento.gravarLancamento(param.IdRef, out string msgErro);
            if (msgErro != "") new LogEvents().Save("Lançamento do documento " + param.IdRef + ":\n" + msgErro);

            var e = new ItensLancamentoEventArgs();
            decimal compra = 0;
            foreach (FormaPagamento f in formas)
                foreach (Parcelas p in f.ObjCondicao.ObjParcelas)
                {
                    compra += p.VlrTotalParcela;
                    e.Itens.Add(new stcLancItem
                    {
                        IdRef = param.IdRef,
                        CodFormaPgto = f.CodForma,
                        Condicao = new stcCondicao { CodCond = f.ObjCondicao.CodCondPagto, Descricao = f.ObjCondicao.Descricao, QtdParc = f.ObjCondicao.ObjParcelas.Count },
                        ValorParcela = p.VlrTotalParcela,
                    });
                }
            foreach (stcLancItem i in e.Itens) i.ValorCompra = compra;
            param.AoGravar?.Invoke(null, e);
        }
    }
}
