/*
 * Turns a delivery order's total into receivable instalments and writes them to the financial
 * tables. Construction opens parameter groups and checks whether any of the order's titles are
 * paid. If none are, it deletes earlier entries, builds instalments from the payment condition,
 * and assigns each its due date, title number and share of the total. The static Lancar drives the
 * whole flow: it rounds the total and constructs the object. When the external LancamentoOk flag
 * is set and instalments exist, it asks for cheque details, builds one allocation per instalment,
 * and inserts each instalment with its cheques and allocations. It then records one
 * PEDIDOFORMAPGTO row per instalment. IdLancFin, filled when an instalment is inserted, links the
 * child rows to it.
 */
using System;
using System.Collections.Generic;
using SOLNOREN.Research;
using Draberix.Models;
using Draberix.Class;
using Draberix.Security;
using Draberix.Database;
using Draberix.Controls;
using Draberix.Forms;
using SOLNOREN;
using Draberix.Solus;
using Draberix.Solus.Param;

using SOLNOREN.VDA;
using Draberix.Solus.Financeiro.ML;
using Draberix.Log_Events;
using Draberix.Sql_Assistant;

namespace SOLNOREN.VDA {
    public class clsLancamentoFinanceiroDelivery {

    
        private DatabaseConnection db=null;
        private dbUtils dbu=null;
        private Draberix.Solus.Param.Parametros  par=null;
        public static bool RealizaVerificacaoDadosCliente = true;

        
        private cls_PedidoProposta PedidoProposta;
        
        /// <summary>
        /// Comes from the constructor argument, not from the order record, and is written as
        /// CODVENDEDOR on every instalment.
        /// </summary>
        private int intCodVendedor;
        private int intID=0;
        private int intCodCliente;
        private int intCondicao;
        private int intCodigoForma; 
        /// <summary>
        /// Filled by PesquisaPlanoCusto from the payment form and used only by PreencheRateios; 0
        /// when the form has no row.
        /// </summary>
        private int intPlanoContas;
        private int intCentroCusto;
        private decimal dcmValorTotal;        
        private string strNomeCliente; 
        private string strHistorico;
        private stcCondicao Condicao;
        /// <summary>
        /// Built by CriaParcelas. Each entry's IdLancFin is filled by GravaParcela on insert and
        /// then used as the foreign key for its cheques and allocations.
        /// </summary>
        private List<SOLNOREN_cls_Parcelas> Parcelas;
        /// <summary>
        /// Filled from the cheque dialog in PreencheCheques and matched back to instalments by
        /// NrParcela_Vinculada when writing.
        /// </summary>
        private List<Draberix.Solus.Financeiro.BLL.cls_Parcelas_Cheques> Parcelas_Cheques;
        private List<Draberix.Solus.Financeiro.BLL.cls_Rateios> Rateios_Lanc;
        private DateTime DtEmissao;

        /// <summary>
        /// The order of steps matters. The client name must exist before the history text is built,
        /// and the condition must be loaded before QtdParc is fixed and instalments are built.
        /// CriaParcelas needs the fields set above it, including DtEmissao and dcmValorTotal.
        /// </summary>
        public clsLancamentoFinanceiroDelivery(DatabaseConnection aDatabase, dbUtils aDbUtils, cls_PedidoProposta aPedidoProposta, int aCodVendedor) {

            db = aDatabase;
            dbu = aDbUtils;
            // This Parametros instance belongs to the object and is separate from the one Lancar
            // receives; its Geral, Financeiro and Vendas groups are opened once here and read by
            // every later step.
            par = new Draberix.Solus.Param.Parametros(aDatabase);
            
            par.Geral.Open();
            par.Financeiro.Open();
            par.Vendas.Open();

            // Earlier entries for this order are removed only while none of its titles are paid.
            // Otherwise they stay, and no new instalments are built.
            bool blnTitulosPagos = Draberix.Solus.Financeiro.BLL.VerificaTitulos.Pagos(db, dbu, aPedidoProposta.CodPedidoProposta, "P");
            if (blnTitulosPagos == false) {
                Draberix.Solus.Financeiro.BLL.clsRemoverLancamento dRem = new Draberix.Solus.Financeiro.BLL.clsRemoverLancamento(db, dbu);
                dRem.Start(aPedidoProposta.CodPedidoProposta, "P");
            }            

            Parcelas = new List<SOLNOREN_cls_Parcelas>();
            Parcelas_Cheques = new List<Draberix.Solus.Financeiro.BLL.cls_Parcelas_Cheques>();
            Rateios_Lanc = new List<Draberix.Solus.Financeiro.BLL.cls_Rateios>();

            intCodVendedor = aCodVendedor;
            PedidoProposta = aPedidoProposta;
            intID = aPedidoProposta.CodPedidoProposta;
            intCodCliente =aPedidoProposta.CodCli; 
            intCondicao = aPedidoProposta.CodCond;
            intCodigoForma = aPedidoProposta.CodForma;
            dcmValorTotal = aPedidoProposta.VlrTotal;
            DtEmissao = ConvertValue.ToDateTime(aPedidoProposta.DtEmissao);

            strNomeCliente = PesquisaNomeCliente(aPedidoProposta.CodCli);

            strHistorico = GerarHistorico(strNomeCliente, intID);

            Condicao = PesqCondicao();

            PesquisaPlanoCusto();

            // A missing payment condition comes back with QtdParc 0. Forcing 1 avoids dividing by
            // zero in CriaParcelas and posts the whole total as a single instalment.
            if (Condicao.QtdParc == 0)
                Condicao.QtdParc = 1;

            if (blnTitulosPagos == false)
                CriaParcelas();
        }


        /// <summary>
        /// Every instalment is built with the order's own payment form, so either all instalments
        /// use cheques or none do.
        /// </summary>
        private bool FormaUsaCheque(int aCodForma) {
            return (aCodForma == par.Geral.CodFormaPgtoCheque);
        }

        /// <summary>
        /// Splits the total evenly and gives the rounding leftover to instalment 1. For example,
        /// with 100.00 over 3 instalments and a two-decimal mask: 100/3 is 33.3333…, the mask
        /// round-trip yields 33.33, and Sobra = 100.00 − 99.99 = 0.01. Instalment 1 becomes 33.34
        /// and the others 33.33, summing back to 100.00.
        /// </summary>
        private void CriaParcelas() {
            Parcelas.Clear();
            decimal ValorParcela = dcmValorTotal / Condicao.QtdParc;

            decimal Sobra=0;

            // Formats with the mask built from DigitsValor and parses the text back, which cuts
            // the division result to that many decimals before the leftover is measured.
            ValorParcela = ConvertValue.ToDecimal(ValorParcela.ToString(fnc.RetMascara(par.Geral.DigitsValor)));

            Sobra = dcmValorTotal - (ValorParcela * Condicao.QtdParc);

            for (Int32 i = 1; i <= Condicao.QtdParc; i++) {
                // This local named par hides the Parametros field of the same name; inside the
                // loop, par is the instalment and this.par is the parameters.
                SOLNOREN_cls_Parcelas par = new SOLNOREN_cls_Parcelas(db);
                par.NrParcela = i;
                par.CodSituacaoTitulo = 0;
                // Runs once per instalment with the same form code, so each instalment gets the
                // same operation code.
                par.CodOperacao = db.SQL("SELECT CODOPERACAO FROM CDFORMAPGTO WHERE CODFORMA = " + intCodigoForma).ToInt();
                par.CodFormaPgto = intCodigoForma;
                par.PerJuros = this.par.Financeiro.PercentualJuros;
                par.Historico = strHistorico;
                par.IdNotaFiscal = intID;
                par.Usa_ChequeFormaPgto = FormaUsaCheque(par.CodFormaPgto);

                // The order id is padded to 10 digits, so order 123, instalment 2 gives
                // "P0000000123/2"; GravarLog and the cheque entries reuse this text.
                par.NrTitulo = "P" + intID.ToString().PadLeft(10, '0') + "/" + i.ToString();

                enmCalcType CalcType;

                // Parameter Truncar_Vlr_Prod selects truncation instead of normal rounding when
                // each instalment value is cut to DigitsValor decimals.
                if (this.par.Vendas.Truncar_Vlr_Prod)
                    CalcType = enmCalcType.Truncated;
                else
                    CalcType = enmCalcType.Normal;

                par.vlr_Total =  ConvertValue.ToDecimal((i == 1 ? ValorParcela + Sobra : ValorParcela),CalcType,this.par.Geral.DigitsValor);
                par.DtEmissao = DtEmissao;

                // VencN is a number of days after the emission date; a condition value of 0 makes
                // the instalment fall due on the emission day. Instalments numbered above 12 match
                // no case, so their due date is not set here.
                switch (i) {
                    case 1:
                        par.DtVencimento = par.DtEmissao.AddDays((double)Condicao.Venc1);
                        break;
                    case 2:
                        par.DtVencimento = par.DtEmissao.AddDays((double)Condicao.Venc2);
                        break;
                    case 3:
                        par.DtVencimento = par.DtEmissao.AddDays((double)Condicao.Venc3);
                        break;
                    case 4:
                        par.DtVencimento = par.DtEmissao.AddDays((double)Condicao.Venc4);
                        break;
                    case 5:
                        par.DtVencimento = par.DtEmissao.AddDays((double)Condicao.Venc5);
                        break;
                    case 6:
                        par.DtVencimento = par.DtEmissao.AddDays((double)Condicao.Venc6);
                        break;
                    case 7:
                        par.DtVencimento = par.DtEmissao.AddDays((double)Condicao.Venc7);
                        break;
                    case 8:
                        par.DtVencimento = par.DtEmissao.AddDays((double)Condicao.Venc8);
                        break;
                    case 9:
                        par.DtVencimento = par.DtEmissao.AddDays((double)Condicao.Venc9);
                        break;
                    case 10:
                        par.DtVencimento = par.DtEmissao.AddDays((double)Condicao.Venc10);
                        break;
                    case 11:
                        par.DtVencimento = par.DtEmissao.AddDays((double)Condicao.Venc11);
                        break;
                    case 12:
                        par.DtVencimento = par.DtEmissao.AddDays((double)Condicao.Venc12);
                        break;
                }

                // Moves a weekend due date by parameter DefineDataVencDiaNaoUtil. 'A' moves
                // Saturday and Sunday back to Friday (−1 and −2 days), and 'P' moves both forward
                // to Monday (+2 and +1). Any other value leaves the weekend date unchanged.
                if ((par.DtVencimento.DayOfWeek == DayOfWeek.Saturday || par.DtVencimento.DayOfWeek == DayOfWeek.Sunday)) {

                    if (par.DtVencimento.DayOfWeek == DayOfWeek.Saturday) {

                        if (this.par.Financeiro.DefineDataVencDiaNaoUtil == 'A') //VENCIMENTO ANTERIOR
                            par.DtVencimento = par.DtVencimento.AddDays(-1);
                        else if (this.par.Financeiro.DefineDataVencDiaNaoUtil == 'P') //VENCIMENTO POSTERIOR
                            par.DtVencimento = par.DtVencimento.AddDays(2);
                    }
                    else if ((par.DtVencimento.DayOfWeek == DayOfWeek.Sunday)) {
                        if (this.par.Financeiro.DefineDataVencDiaNaoUtil == 'A') //VENCIMENTO ANTERIOR
                            par.DtVencimento = par.DtVencimento.AddDays(-2);
                        else if (this.par.Financeiro.DefineDataVencDiaNaoUtil == 'P') //VENCIMENTO POSTERIOR
                            par.DtVencimento = par.DtVencimento.AddDays(1);
                    }
                }

                Parcelas.Add(par);
            }

        }



        /// <summary>
        /// The name is cut to its first 35 characters and the order number to its first 7 digits.
        /// Order 12345 for client "CLIENTE X" gives "PED VDA n.12345 - CLIENTE X".
        /// </summary>
        private string GerarHistorico(string strNomeCliente, int aID) {
            string strNrPedProp = aID.ToString();

            if (strNomeCliente.Length >= 35) {
                strNomeCliente = strNomeCliente.Substring(0, 35);
            }

            if (strNrPedProp.Length >= 7) {
                strNrPedProp = strNrPedProp.Substring(0, 7);
            }

            return ("PED VDA n." + strNrPedProp + " - " + strNomeCliente);
        }

        private string PesquisaNomeCliente(int aCodCli) {
            clsPesquisaCliente dCli = new clsPesquisaCliente(this.db, this.dbu, false);
            dCli.PesquisaCodigo(aCodCli);
            return dCli.RazaoSocial;
        }

        /// <summary>
        /// Reads the plan of accounts and cost centre configured for order sales on the payment
        /// form; with no matching row both become 0.
        /// </summary>
        private void PesquisaPlanoCusto() {

            System.Data.DataSet ds = db.AsDataset("SELECT IDPLANOCONTASPEDVDA, IDCENTROCUSTOPEDVDA FROM CDFORMAPGTO WHERE CODFORMA = " + intCodigoForma, "CDFORMAPGTO");

            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
                intPlanoContas = ConvertValue.ToInt("IDPLANOCONTASPEDVDA", ds);
                intCentroCusto = ConvertValue.ToInt("IDCENTROCUSTOPEDVDA", ds);                
                    
            } else {
                intPlanoContas = 0;
                intCentroCusto = 0;
            }
        }

        /// <summary>
        /// Loads the payment condition row. With no row, every field is 0 or empty, which the
        /// constructor then turns into a single instalment due on the emission date.
        /// </summary>
        private stcCondicao PesqCondicao() {

            stcCondicao Cond = new stcCondicao();
            string s = "SELECT " +
                                      "CODCOND, " +
                                      "DESCRICAO, " +
                                      "QTDPARC, " +
                                      "VENC1, " +
                                      "VENC2, " +
                                      "VENC3, " +
                                      "VENC4, " +
                                      "VENC5, " +
                                      "VENC6, " +
                                      "VENC7, " +
                                      "VENC8, " +
                                      "VENC9, " +
                                      "VENC10, " +
                                      "VENC11, " +
                                      "VENC12, " +
                                      "PERACRESC " +
                                      "FROM CDCONDPGTO WHERE CODCOND = " + intCondicao;
            System.Data.DataSet dset = db.AsDataset(s);

            if ((dset != null) && dset.Tables.Count > 0 && dset.Tables[0].Rows.Count > 0) {
                Cond.CodCond = ConvertValue.ToInt("CODCOND", dset);
                Cond.Descricao = ConvertValue.ToString("DESCRICAO", dset);
                Cond.QtdParc = ConvertValue.ToInt("QTDPARC", dset);
                Cond.Venc1 = ConvertValue.ToInt("VENC1", dset);
                Cond.Venc2 = ConvertValue.ToInt("VENC2", dset);
                Cond.Venc3 = ConvertValue.ToInt("VENC3", dset);
                Cond.Venc4 = ConvertValue.ToInt("VENC4", dset);
                Cond.Venc5 = ConvertValue.ToInt("VENC5", dset);
                Cond.Venc6 = ConvertValue.ToInt("VENC6", dset);
                Cond.Venc7 = ConvertValue.ToInt("VENC7", dset);
                Cond.Venc8 = ConvertValue.ToInt("VENC8", dset);
                Cond.Venc9 = ConvertValue.ToInt("VENC9", dset);
                Cond.Venc10 = ConvertValue.ToInt("VENC10", dset);
                Cond.Venc11 = ConvertValue.ToInt("VENC11", dset);
                Cond.Venc12 = ConvertValue.ToInt("VENC12", dset);
                // PERACRESC is read as an integer here, so any fractional percentage on the row is
                // not kept in Cond.PerAcresc.
                Cond.PerAcresc = ConvertValue.ToInt("PERACRESC", dset);
            } else {
                Cond.CodCond = 0;
                Cond.Descricao = "";
                Cond.QtdParc = 0;
                Cond.Venc1 = 0;
                Cond.Venc2 = 0;
                Cond.Venc3 = 0;
                Cond.Venc4 = 0;
                Cond.Venc5 = 0;
                Cond.Venc6 = 0;
                Cond.Venc7 = 0;
                Cond.Venc8 = 0;
                Cond.Venc9 = 0;
                Cond.Venc10 = 0;
                Cond.Venc11 = 0;
                Cond.Venc12 = 0;
                Cond.PerAcresc = 0;
            }

            return Cond;
        }


        /// <summary>
        /// For each cheque instalment, adds a blank cheque entry prefilled with the instalment
        /// number, title and value, so the modal dialog can edit them. The dialog is shown only
        /// when at least one such entry exists. Whatever the dialog's list holds afterwards is
        /// appended to Parcelas_Cheques.
        /// </summary>
        private void PreencheCheques() {
            bool blnExiste = false;
            using(frmDadosCheques f = new frmDadosCheques(this.db, this.dbu)) {

                foreach(SOLNOREN_cls_Parcelas Parc in this.Parcelas) {

                    if(Parc.Usa_ChequeFormaPgto) {
                        SOLNOREN_Parcelas_Cheque Cheque = new SOLNOREN_Parcelas_Cheque();
                        Cheque.Agencia = "";
                        Cheque.CodBanco = "";
                        Cheque.CtaCorrente = "";
                        Cheque.NrCheque = "";
                        Cheque.NrParcela_Vinculada = Parc.NrParcela;
                        Cheque.NrTitulo = Parc.NrTitulo;
                        Cheque.VlrCheque = Parc.vlr_Total;

                        f.Cheques.Add(Cheque);
                        blnExiste = true;
                    }
                }

                if(blnExiste) {
                    // The dialog receives the order total, not the sum of the cheque entries.
                    f.dcmValorTotal = PedidoProposta.VlrTotal;
                    f.ShowDialog();

                    if(f.Cheques.Count > 0) {
                        foreach(SOLNOREN_Parcelas_Cheque cheque in f.Cheques) {
                            this.Parcelas_Cheques.Add(cheque);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates one allocation per instalment, numbered 1, that puts the instalment's full value
        /// on the single cost centre and plan of accounts read by PesquisaPlanoCusto.
        /// </summary>
        private void PreencheRateios() {
            foreach (SOLNOREN_cls_Parcelas Parc in this.Parcelas) {
                Draberix.Solus.Financeiro.BLL.cls_Rateios Rat = new Draberix.Solus.Financeiro.BLL.cls_Rateios();
                Rat.NrParcela = Parc.NrParcela;
                Rat.NrRateio = 1;
                Rat.IDCusto = intCentroCusto;
                Rat.IDPlanoContas = intPlanoContas;
                Rat.VlrRateio = Parc.vlr_Total;
                this.Rateios_Lanc.Add(Rat);
            }            
        }

        /// <summary>
        /// Retries the insert until it succeeds, for at most 101 attempts: i counts 1 to 101 before
        /// the check i &gt; 100 stops the loop. Returns false only when every attempt failed, and
        /// GravarLancamento then logs the instalment instead of writing its children.
        /// </summary>
        private bool GravaParcela(SOLNOREN_cls_Parcelas Parc) {
            bool blnRetorno = false;
            int i = 0;

            while(blnRetorno == false) {
                if(i > 100)
                    break;
                else
                    i++;

                // A new assistant is built on every attempt, so a failed attempt leaves no fields
                // behind for the next one.
                SqlAssistant sql = new SqlAssistant(db, "LANC_FIN");
                // IDREF is only written when the instalment carries a non-zero order id.
                if(Parc.IdNotaFiscal != 0)
                    sql.AddField("IDREF", Parc.IdNotaFiscal);

                sql.AddField("IDLANCTELAS", "P");
                sql.AddField("CODLOJA", Draberix.Solus.Usr.Loja.Codigo);
                sql.AddField("CODFORN", 0);
                sql.AddField("CODVENDEDOR", this.intCodVendedor);
                sql.AddField("CODCLI", PedidoProposta.CodCli);
                sql.AddField("CODFORMA", PedidoProposta.CodForma);
                sql.AddField("NRSEQPARC", Parc.NrParcela);
                sql.AddField("NRTITULO", Parc.NrTitulo);

                if (PedidoProposta.CodForma == this.par.Geral.Cod_FormaCredito)
                    sql.AddField("HISTORICO", Parc.Historico + " - Crédito de devolução");
                else
                    sql.AddField("HISTORICO", Parc.Historico);

                sql.AddField("CODOPERACAO", Parc.CodOperacao);
                sql.AddField("TIPOTRANS", "C");

                // Cash and return-credit payment forms get status "BT"; every other form gets
                // "AB".
                if (PedidoProposta.CodForma == this.par.Geral.CodFormaPgtoDinheiro || PedidoProposta.CodForma == this.par.Geral.Cod_FormaCredito)
                    sql.AddField("STATUS", "BT");
                else
                    sql.AddField("STATUS", "AB");

                // Entry and change stamps use the database server's clock, not the local
                // machine's.
                sql.AddField("DTENTRADA", enmTypeDateField.DateOnly, db.DateTimeServer());

                sql.AddField("DTEMISSAO", enmTypeDateField.DateOnly, Parc.DtEmissao);

                sql.AddField("DTVENC_INICIAL", enmTypeDateField.DateOnly, Parc.DtVencimento);
                sql.AddField("DTVENC", enmTypeDateField.DateOnly, Parc.DtVencimento);
                sql.AddField("VLRTITULO", Parc.vlr_Total);
                sql.AddField("VLRPAGO", 0);
                sql.AddField("VLRINICIAL", Parc.vlr_Total);
                sql.AddField("PERJUROS", Parc.PerJuros);
                sql.AddField("VLRJUROS", 0);
                sql.AddField("DTALTER", enmTypeDateField.DateOnly, db.DateTimeServer());
                sql.AddField("HRALTER", enmTypeDateField.DateTime, db.DateTimeServer());
                // On success the new IDLANCFIN is written back into the instalment, which
                // GravaCheques and GravarRateios need; they must run after this call.
                blnRetorno = sql.Insert(out Parc.IdLancFin, "IDLANCFIN");
            }

            return blnRetorno;
        }

        /// <summary>
        /// Inserts the cheque rows linked to this instalment under its IdLancFin, retrying each
        /// insert up to 101 times; cheques whose NrParcela_Vinculada names another instalment are
        /// not inserted here.
        /// </summary>
        private void GravaCheques(SOLNOREN_cls_Parcelas Parc) {
            bool blnRetorno = false;
            int i = 0;

            foreach (Draberix.Solus.Financeiro.BLL.cls_Parcelas_Cheques Item in this.Parcelas_Cheques) {
                blnRetorno = false;
                i = 0;
                while (blnRetorno == false) {
                    if (i > 100)
                        break;
                    else
                        i++;

                    if (Parc.NrParcela == Item.NrParcela_Vinculada) {
                        SqlAssistant sql = new SqlAssistant(db, "LANC_CHEQUES");
                        sql.AddField("IDLANCFIN", Parc.IdLancFin);
                        sql.AddField("CODBANCO", Item.CodBanco);
                        sql.AddField("AGENCIA", Item.Agencia);
                        sql.AddField("CTACORRENTE", Item.CtaCorrente);
                        sql.AddField("NRCHEQUE", Item.NrCheque);
                        sql.AddField("DTALTER", enmTypeDateField.DateOnly, db.DateTimeServer());
                        sql.AddField("HRALTER", enmTypeDateField.DateTime, db.DateTimeServer());
                        blnRetorno = sql.Insert("IDLANCCHEQUES");
                    }
                }
            }
        }

        /// <summary>
        /// Filters the allocations to this instalment first, then inserts each under its IdLancFin,
        /// with up to 101 attempts per row.
        /// </summary>
        private void GravarRateios(SOLNOREN_cls_Parcelas Parc) {
            bool blnRetorno = false;
            int i = 0;

            foreach(Draberix.Solus.Financeiro.BLL.cls_Rateios Item in this.Rateios_Lanc) {
                if(Parc.NrParcela == Item.NrParcela) {
                    blnRetorno = false;
                    i = 0;
                    while(blnRetorno == false) {
                        if(i > 100)
                            break;
                        else
                            i++;

                        SqlAssistant sql = new SqlAssistant(db, "LANC_FIN_RATEIOS");
                        sql.AddField("IDLANCFIN", Parc.IdLancFin);
                        sql.AddField("IDCUSTO", Item.IDCusto);
                        sql.AddField("IDPLANOCONTAS", Item.IDPlanoContas);
                        sql.AddField("VLRRATEIO", Item.VlrRateio);
                        sql.AddField("DTALTER", enmTypeDateField.DateOnly, db.DateTimeServer());
                        sql.AddField("HRALTER", enmTypeDateField.DateTime, db.DateTimeServer());
                        blnRetorno = sql.Insert("IDLANCRATEIOS");
                    }
                }
            }
        }

        /// <summary>
        /// Writes instalments in list order; cheques and allocations are only written after their
        /// instalment's insert succeeded and its IdLancFin is known. A failed instalment goes to
        /// the event log. The returned list is the full Parcelas, including instalments skipped or
        /// not written.
        /// </summary>
        private List<SOLNOREN_cls_Parcelas> GravarLancamento() {
            foreach(SOLNOREN_cls_Parcelas Par in this.Parcelas) {

                // Caso não conseguir inserir a parcela, gera um log.

                if (Par.CodFormaPgto == this.par.Geral.Cod_FormaCredito)
                    continue;   // Para a forma "Crédito de Devolução" nunca é gravado o lançamento de crédito. Será gravado o débito no caixa.

                if(GravaParcela(Par)) {
                    if(Par.Usa_ChequeFormaPgto)
                        GravaCheques(Par);

                    GravarRateios(Par);
                } else
                    GravarLog(Par);
            }
            return this.Parcelas;
        }

        /// <summary>
        /// Writes one PEDIDOFORMAPGTO row per call, with the order's form, condition and the given
        /// value; Lancar calls it once per instalment.
        /// </summary>
        public static void GravarFormasPedido(DatabaseConnection aDatabase, int aCodPedido, int aCodForma, int aCodCond, decimal aVlrFormaPgto) {

            SqlAssistant sql = new SqlAssistant(aDatabase, "PEDIDOFORMAPGTO");
            sql.AddField("CODPEDIDO", aCodPedido);
            sql.AddField("CODFORMA", aCodForma);
            sql.AddField("CODCOND", aCodCond);
            sql.AddField("VLRFORMAPGTO", aVlrFormaPgto);
            sql.Insert("IDPEDIDOFORMAPGTO");            
        }

        /// <summary>
        /// Records the order header, the instalment's IdLancFin and title, and the server date and
        /// time in the event log so a failed posting can be traced.
        /// </summary>
        private void GravarLog(SOLNOREN_cls_Parcelas Parc) {
            DateTime cDate = db.DateTimeServer();

            new LogEvents().Save("Não foi possível o lançamento no financeiro do pedido delivery" + "\n" +
                        "Pedido: " + PedidoProposta.CodPedidoProposta.ToString() + "\n" +
                        "Cliente: " + PedidoProposta.CodCli.ToString() + "\n" +
                        "CodForma: " + PedidoProposta.CodForma.ToString() + "\n" +
                        "CodCond: " + PedidoProposta.CodCond.ToString() + "\n" +
                        "CodUsuario: " + PedidoProposta.CodUsuario.ToString() + "\n" +
                        "DtEmissao: " + PedidoProposta.DtEmissao.ToString() + "\n" +
                        "Máquina: " + PedidoProposta.NomeCompt + "\n" +
                        "Valor total: " + PedidoProposta.VlrTotal.ToString(fnc.RetMascara(par.Geral.DigitsValor)) + "IDLancFin:" + Parc.IdLancFin.ToString() + "\n" +
                        "NrTitulo: " + Parc.NrTitulo + "\n" +
                        "Data Atual: " + cDate.ToString("dd/MM/yyyy") + "\n" +
                        "Hora Atual: " + cDate.ToString("hh:mm:ss")
            );
        }

        /// <summary>
        /// Entry point for posting an order. The parameters passed in are only used for the
        /// rounding precision, while the constructed object opens its own set.
        /// </summary>
        public static void Lancar(DatabaseConnection aDatabase, dbUtils aDbUtils, Draberix.Solus.Param.Parametros par,cls_PedidoProposta aPedidoProposta,int aCodVendedor,int UltimoPedidoGravado) {

            // Retira qualquer arredondamento que porventura esteja sendo utilizado para evitar situação arredondamentos divergentes (de -1 centavo ou +1 centavo)
            par.Geral.Open();

            // Changes the caller's order object. Math.Round defaults to banker's rounding, so with
            // 2 digits 10.125 becomes 10.12 and 10.135 becomes 10.14.
            aPedidoProposta.VlrTotal = Math.Round(aPedidoProposta.VlrTotal, par.Geral.DigitsPrecoVenda);
            // Construction already deletes earlier unpaid entries for this order and builds the
            // instalments, even when the check below later stops the writes.
            clsLancamentoFinanceiroDelivery lancamento = new clsLancamentoFinanceiroDelivery(aDatabase, aDbUtils, aPedidoProposta, aCodVendedor);
            
            if (clsGravacaoDelivery.LancamentoOk) {
                // The list is empty when the order already had paid titles, because the
                // constructor skipped CriaParcelas; nothing is then written.
                if (lancamento.Parcelas.Count > 0) {
                    lancamento.PreencheCheques();
                    lancamento.PreencheRateios();
                    List<SOLNOREN_cls_Parcelas> listaParcelas = lancamento.GravarLancamento();

                    // Form rows are keyed by UltimoPedidoGravado rather than by the order's
                    // CodPedidoProposta, and one is written for every instalment in the list,
                    // whether or not that instalment was inserted.
                    foreach (SOLNOREN_cls_Parcelas objParcela in listaParcelas) {
                        GravarFormasPedido(aDatabase, UltimoPedidoGravado, aPedidoProposta.CodForma, aPedidoProposta.CodCond, objParcela.vlr_Total);
                    }
                }
            }
        }

    }
}
