// Stand-in for the framework's posting of a sale to receivables (Draberix.Solus.Financeiro.DAL), written from its callers:
// the payment forms of the sale (Lancamento.FormaPagamento) become titles of LANC_FIN, the commissions payables.
using System;
using System.Collections.Generic;
using System.Data;
using Draberix.Class;
using Draberix.Database;
using Draberix.Solus.Financeiro.BLL;
using Draberix.Solus.Financeiro.ML;
using Draberix.Solus.Financeiro.UI;
using Draberix.Solus.Param;
using Draberix.Sql_Assistant;

namespace Draberix.Solus.Financeiro.DAL
{
    /// <summary>
    /// A sale's posting: iniciar (the document), addForma or lancar (the payment dialog) for its payment forms and
    /// their instalments, then gravarLancamento writes one receivable a instalment, with its cost split and cheque,
    /// and one payable a salesperson's commission (Lancamento.ObjComissaoVendedor).
    /// </summary>
    public class bsLANC_FINANCEIRO
    {
        private readonly DatabaseConnection db;
        private readonly dbUtils dbu;
        private readonly Parametros par;
        private stcInicialLancaFinanceiro ini = new stcInicialLancaFinanceiro();
        private bool truncar;
        /// <summary>The screen whose titles these are (IDLANCTELAS).</summary>
        internal string IdLancTelas = "P";
        /// <summary>The titles' history; null builds it from the document and the customer.</summary>
        internal string Historico;

        public bsLANC_FINANCEIRO(DatabaseConnection db, SqlAssistant sa, dbUtils dbu, enmTipoPesquisaFinanceiro tipoPesquisa)
        {
            this.db = db;
            this.dbu = dbu;
            par = new Parametros(db);
            par.Geral.Open();
            par.Vendas.Open();
            par.Financeiro.Open();
        }

        internal stcInicialLancaFinanceiro Inicial { get { return ini; } }

        /// <summary>Starts the posting of a document: the shared model (Lancamento) is emptied.</summary>
        public void iniciar(stcInicialLancaFinanceiro inicial)
        {
            iniciar(inicial, par.Vendas.Truncar_Vlr_Prod);
        }

        /// <summary>The same; truncar cuts the instalments' values to the value digits instead of rounding.</summary>
        public void iniciar(stcInicialLancaFinanceiro inicial, bool truncar)
        {
            ini = inicial;
            this.truncar = truncar;
            Lancamento.FormaPagamento = new List<FormaPagamento>();
            Lancamento.ObjComissaoVendedor = new List<ComissaoVendedor>();
            Lancamento.CodFornecedor = 0;
            Lancamento.NaoCalcularAcrescCondPagto = false;
        }

        public void addForma(int codForma, int codCond, int codAdministradora, decimal vlrForma, decimal vlrUsuario, int qtdParcelas, out string msgErro)
        {
            addForma(codForma, codCond, codAdministradora, vlrForma, vlrUsuario, qtdParcelas, null, out msgErro);
        }

        /// <summary>
        /// Adds a payment form of vlrForma under the condition codCond (0 or unknown: one instalment on the issue
        /// date; qtdParcelas above 0 replaces the condition's count), with its instalments: the condition's
        /// surcharge is added unless Lancamento.NaoCalcularAcrescCondPagto. An unknown form is not added and
        /// msgErro tells why. vlrUsuario, the amount the user handed over, is not posted.
        /// </summary>
        public void addForma(int codForma, int codCond, int codAdministradora, decimal vlrForma, decimal vlrUsuario, int qtdParcelas,
                             List<cls_Parcelas_Cheques> cheques, out string msgErro)
        {
            msgErro = "";
            DataSet f = Consulta("SELECT DESCRICAO FROM CDFORMAPGTO WHERE CODFORMA = @a", codForma);
            if (f.Tables[0].Rows.Count == 0)
            {
                msgErro = "Forma de pagamento n. " + codForma + " não cadastrada.";
                return;
            }
            stcCondicao c = PesqCondicao(codCond);
            if (qtdParcelas > 0) c.QtdParc = qtdParcelas;
            var forma = new FormaPagamento
            {
                CodForma = codForma,
                Descricao = ConvertValue.ToString("DESCRICAO", f),
                VlrBruto = vlrForma,
                IsDevolucao = codForma == par.Geral.Cod_FormaCredito,
            };
            forma.AdministradoraCartao.CODADMINISTRADORA = codAdministradora;
            if (cheques != null) forma.Cheques.AddRange(cheques);
            forma.ObjCondicao.CodCondPagto = c.CodCond;
            forma.ObjCondicao.Descricao = c.Descricao;
            forma.ObjCondicao.DescontoComissao = ConvertValue.ToDecimal("DESC_COMISSAO",
                Consulta("SELECT DESC_COMISSAO FROM CDCONDFORMA WHERE CODFORMA = @a AND CODCOND = @b", codForma, c.CodCond));
            decimal valor = Lancamento.NaoCalcularAcrescCondPagto ? vlrForma : vlrForma * (1 + c.PerAcresc / 100);
            forma.ObjCondicao.ObjParcelas = CriaParcelas(c, valor);
            Lancamento.FormaPagamento.Add(forma);
        }

        /// <summary>
        /// The instalments of a value under a condition: the value (rounded, or truncated, to the value digits)
        /// split evenly, instalment 1 taking what the split leaves over; instalment i falls due VENCi days after the
        /// issue, a weekend moved to the Friday before (DefineDataVencDiaNaoUtil A) or the Monday after (P).
        /// </summary>
        private List<Parcelas> CriaParcelas(stcCondicao c, decimal valor)
        {
            enmCalcType calc = truncar ? enmCalcType.Truncated : enmCalcType.Normal;
            int n = Math.Max(c.QtdParc, 1);
            valor = ConvertValue.ToDecimal(valor, calc, par.Geral.DigitsValor);
            decimal parcela = ConvertValue.ToDecimal(valor / n, calc, par.Geral.DigitsValor);
            int[] venc = { c.Venc1, c.Venc2, c.Venc3, c.Venc4, c.Venc5, c.Venc6, c.Venc7, c.Venc8, c.Venc9, c.Venc10, c.Venc11, c.Venc12 };
            var parcelas = new List<Parcelas>();
            for (int i = 1; i <= n; i++)
            {
                DateTime dt = ini.dtEmissao.Date.AddDays(venc[Math.Min(i, 12) - 1]);
                char regra = par.Financeiro.DefineDataVencDiaNaoUtil;
                if (dt.DayOfWeek == DayOfWeek.Saturday && (regra == 'A' || regra == 'P')) dt = dt.AddDays(regra == 'A' ? -1 : 2);
                else if (dt.DayOfWeek == DayOfWeek.Sunday && (regra == 'A' || regra == 'P')) dt = dt.AddDays(regra == 'A' ? -2 : 1);
                parcelas.Add(new Parcelas { NrParcela = i, DtVencimento = dt, VlrTotalParcela = i == 1 ? valor - parcela * (n - 1) : parcela });
            }
            return parcelas;
        }

        private stcCondicao PesqCondicao(int codCond)
        {
            var c = new stcCondicao { QtdParc = 1, Descricao = "À vista" };
            DataSet ds = Consulta("SELECT * FROM CDCONDPGTO WHERE CODCOND = @a", codCond);
            if (ds.Tables[0].Rows.Count == 0) return c;
            c.CodCond = codCond;
            c.Descricao = ConvertValue.ToString("DESCRICAO", ds);
            c.QtdParc = ConvertValue.ToInt("QTDPARC", ds);
            c.PerAcresc = ConvertValue.ToDecimal("PERACRESC", ds);
            int[] v = new int[12];
            for (int i = 0; i < 12; i++) v[i] = ConvertValue.ToInt("VENC" + (i + 1), ds);
            c.Venc1 = v[0]; c.Venc2 = v[1]; c.Venc3 = v[2]; c.Venc4 = v[3]; c.Venc5 = v[4]; c.Venc6 = v[5];
            c.Venc7 = v[6]; c.Venc8 = v[7]; c.Venc9 = v[8]; c.Venc10 = v[9]; c.Venc11 = v[10]; c.Venc12 = v[11];
            return c;
        }

        /// <summary>The payment dialog: the user chooses the forms and conditions of the total; true when confirmed.
        /// With gravar the titles are written at once for the document given to iniciar.</summary>
        public bool lancar(bool gravar)
        {
            using (var f = new frmLancamentoFinanceiro(db, this))
                if (!f.Confirmed())
                {
                    Lancamento.FormaPagamento = new List<FormaPagamento>();
                    return false;
                }
            if (gravar) gravarLancamento(ini.idRef, out string _);
            return true;
        }

        /// <summary>Deletes the titles that a screen posted for a document, before it is posted again.</summary>
        public void apagaLancamento(string idLancTelas, int idRef)
        {
            new clsRemoverLancamento(db, dbu).Start(idRef, idLancTelas);
        }

        /// <summary>
        /// Writes the titles of the document idRef: one receivable (TIPOTRANS C) a instalment of each form, settled
        /// (BT) when paid in cash, none for the credit of returned goods; and one payable (TIPOTRANS D) a commission
        /// above zero. msgErro lists the titles that could not be written (empty when all were). The shared model's
        /// forms are emptied then, so that a document saved later without the payment dialog gets none of them.
        /// </summary>
        public void gravarLancamento(int idRef, out string msgErro)
        {
            msgErro = "";
            string prefixo = string.IsNullOrEmpty(ini.idNumTitulo) ? "P" + idRef.ToString().PadLeft(10, '0') : ini.idNumTitulo;
            string historico = Historico ?? GerarHistorico(idRef);
            int codVendedor = ini.ItensVenda != null && ini.ItensVenda.Count > 0 ? ini.ItensVenda[0].CodVendedor : 0;
            int seq = 0;
            foreach (FormaPagamento forma in Lancamento.FormaPagamento)
            {
                // The credit of returned goods is not a receivable: the cash register posts its debit.
                if (forma.IsDevolucao) continue;
                DataSet f = Consulta("SELECT CODOPERACAO, IDPLANOCONTASPEDVDA, IDCENTROCUSTOPEDVDA FROM CDFORMAPGTO WHERE CODFORMA = @a", forma.CodForma);
                string status = forma.CodForma == par.Geral.CodFormaPgtoDinheiro ? "BT" : "AB";
                foreach (Parcelas p in forma.ObjCondicao.ObjParcelas)
                {
                    seq++;
                    int id = Titulo(idRef, forma.IdRefForma, 0, codVendedor, ini.oCodCliForn, forma.CodForma, ConvertValue.ToInt("CODOPERACAO", f),
                                    seq, prefixo + "/" + seq, historico, "C", status, p.DtVencimento, p.VlrTotalParcela, p.VlrTotalParcela, par.Financeiro.PercentualJuros);
                    if (id == 0) { msgErro += "Título " + prefixo + "/" + seq + " não gravado.\n"; continue; }
                    Rateio(id, ConvertValue.ToInt("IDCENTROCUSTOPEDVDA", f), ConvertValue.ToInt("IDPLANOCONTASPEDVDA", f), p.VlrTotalParcela);
                    foreach (cls_Parcelas_Cheques ch in forma.Cheques)
                        if (ch.NrParcela_Vinculada == p.NrParcela)
                        {
                            var sa = new SqlAssistant(db, "LANC_CHEQUES");
                            sa.AddField("IDLANCFIN", id);
                            sa.AddField("CODBANCO", ch.CodBanco);
                            sa.AddField("AGENCIA", ch.Agencia);
                            sa.AddField("CTACORRENTE", ch.CtaCorrente);
                            sa.AddField("NRCHEQUE", ch.NrCheque);
                            sa.AddField("DTALTER", enmTypeDateField.DateOnly, db.DateTimeServer());
                            sa.AddField("HRALTER", enmTypeDateField.TimeOnly, db.DateTimeServer());
                            sa.Insert("IDLANCCHEQUES");
                        }
                }
            }
            foreach (ComissaoVendedor cv in Lancamento.ObjComissaoVendedor)
            {
                if (cv.ObjComissaoVendedores.ValorComissao <= 0) continue;
                decimal valor = Math.Round(cv.ObjComissaoVendedores.ValorComissao, par.Geral.DigitsPrecoVenda);
                int id = Titulo(idRef, 0, Lancamento.CodFornecedor, cv.ObjComissaoVendedores.CodVendedor, 0, par.Financeiro.CodFormaPgtoComissao,
                                par.Financeiro.CodOperFinanComissao, 1, prefixo + "/1", "Pgto Comissão vend.: " + cv.ObjComissaoVendedores.Nome,
                                "D", "AB", cv.DtVencimento, valor, 0, 0);
                if (id == 0) { msgErro += "Comissão do vendedor n. " + cv.ObjComissaoVendedores.CodVendedor + " não gravada.\n"; continue; }
                Rateio(id, par.Financeiro.CodCentroCustoComissao, par.Financeiro.CodPlanoContasComissao, valor);
            }
            Lancamento.FormaPagamento = new List<FormaPagamento>();
        }

        /// <summary>"PED VDA n." and the document (7 digits at most), " - " and the customer's name (35 at most).</summary>
        private string GerarHistorico(int idRef)
        {
            string nome = db.SQL("SELECT RAZAOSOCIAL FROM CDCLIENTES WHERE CODCLI = " + ini.oCodCliForn).ToString();
            string doc = idRef.ToString();
            return "PED VDA n." + (doc.Length > 7 ? doc.Substring(0, 7) : doc) + " - " + (nome.Length > 35 ? nome.Substring(0, 35) : nome);
        }

        /// <summary>Inserts a title of LANC_FIN; its key, or 0 when the insert failed.</summary>
        private int Titulo(int idRef, int idRefForma, int codForn, int codVendedor, int codCli, int codForma, int codOperacao, int nrSeqParc,
                           string nrTitulo, string historico, string tipoTrans, string status, DateTime dtVenc, decimal vlrTitulo, decimal vlrInicial, decimal perJuros)
        {
            DateTime agora = db.DateTimeServer();
            var sa = new SqlAssistant(db, "LANC_FIN");
            sa.AddField("IDREF", idRef);
            if (idRefForma != 0) sa.AddField("IDREF_FORMA", idRefForma);
            sa.AddField("IDLANCTELAS", IdLancTelas);
            sa.AddField("CODLOJA", ini.codLoja);
            sa.AddField("CODFORN", codForn);
            sa.AddField("CODVENDEDOR", codVendedor);
            sa.AddField("CODCLI", codCli);
            sa.AddField("CODFORMA", codForma);
            sa.AddField("NRSEQPARC", nrSeqParc);
            sa.AddField("NRTITULO", nrTitulo);
            sa.AddField("HISTORICO", historico.Length > 100 ? historico.Substring(0, 100) : historico);
            sa.AddField("CODOPERACAO", codOperacao);
            sa.AddField("TIPOTRANS", tipoTrans);
            sa.AddField("STATUS", status);
            sa.AddField("DTENTRADA", enmTypeDateField.DateOnly, agora);
            sa.AddField("DTEMISSAO", enmTypeDateField.DateOnly, ini.dtEmissao);
            sa.AddField("DTVENC_INICIAL", enmTypeDateField.DateOnly, dtVenc);
            sa.AddField("DTVENC", enmTypeDateField.DateOnly, dtVenc);
            sa.AddField("VLRTITULO", vlrTitulo);
            sa.AddField("VLRPAGO", 0);
            sa.AddField("VLRINICIAL", vlrInicial);
            sa.AddField("PERJUROS", perJuros);
            sa.AddField("VLRJUROS", 0);
            sa.AddField("DTALTER", enmTypeDateField.DateOnly, agora);
            sa.AddField("HRALTER", enmTypeDateField.TimeOnly, agora);
            return sa.Insert(out int id, "IDLANCFIN") ? id : 0;
        }

        /// <summary>The whole value of a title goes to one ledger account and cost centre.</summary>
        private void Rateio(int idLancFin, int idCusto, int idPlanoContas, decimal valor)
        {
            DateTime agora = db.DateTimeServer();
            var sa = new SqlAssistant(db, "LANC_FIN_RATEIOS");
            sa.AddField("IDLANCFIN", idLancFin);
            sa.AddField("IDCUSTO", idCusto);
            sa.AddField("IDPLANOCONTAS", idPlanoContas);
            sa.AddField("VLRRATEIO", valor);
            sa.AddField("DTALTER", enmTypeDateField.DateOnly, agora);
            sa.AddField("HRALTER", enmTypeDateField.TimeOnly, agora);
            sa.Insert("IDLANCRATEIOS");
        }

        private DataSet Consulta(string sql, int a, int b = 0)
        {
            return db.AsDataset(sql, "Table", 0, new List<KeyValuePair<string, object>> {
                new KeyValuePair<string, object>("a", a), new KeyValuePair<string, object>("b", b) });
        }
    }
}
