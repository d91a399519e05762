/*
 * Prints the installment booklet of one order. run shows the selection dialog and takes the order
 * code from CentralId. It stops unless pedidoPossuiTitulos finds open customer titles, then calls
 * comDual, comDualRemota and comReport for each ticked output. comDual either hands the order to a
 * custom report, whose kind defineTipoImpressao picks from the file extension, or writes store,
 * order, customer, seller and installment lines straight to the receipt printer through IT_OBJNF.
 * comReport shows the configured booklet report after defineTipoExibir sets the kind. Both pickers
 * write the shared tipoRelatorio field, which the caller reads right after.
 */
using System.Collections.Generic;
using SOLNOREN.Impressao.ENUMERADOS;
using Draberix.Database;
using IT_ABS;
using Draberix.Class;
using System.Windows.Forms;
using System.IO;
using System.Data;

namespace SOLNOREN.Impressao
{
    /// <summary>
    /// Prints an order's installment booklet, either as lines on the receipt printer or as a
    /// configured report.
    /// </summary>
    public class ImpressaoCarne : BaseImpressao
    {
        /// <summary>
        /// STILMUSOFT is the default, so an unknown extension or a missing file keeps the previous
        /// type.
        /// </summary>
        private enmTipoRelatorio tipoRelatorio = enmTipoRelatorio.STILMUSOFT;

        /// <summary>
        /// Holds the database, parameters, store code and order code. run replaces codPedido with
        /// the selected order, so the outputs print that order rather than the one given to the
        /// constructor.
        /// </summary>
        private stcDadosImpressaoCarne dadosImpCarne = new stcDadosImpressaoCarne();

        public ImpressaoCarne(stcDadosImpressaoCarne osDadosImpCarne)
            : base(osDadosImpCarne.db)
        {
            dadosImpCarne = osDadosImpCarne;
            // The sales and finance parameters are loaded here because comDual and comReport read
            // them.
            dadosImpCarne.param.Vendas.Open();
            dadosImpCarne.param.Financeiro.Open();
        }

        /// <summary>
        /// Only ".awr" and ".dll" change the type; the match is case-sensitive, so ".AWR" keeps the
        /// current value.
        /// </summary>
        private void defineTipoImpressao()
        {
            // Any exception, for instance from a malformed path in the parameter, is swallowed and
            // leaves tipoRelatorio as it was.
            try
            {
                string nomeRelatorio = dadosImpCarne.param.Vendas.PathCarnePersonalizado;
                // The path is relative to the process working directory, not the executable
                // folder: with working directory C:\App and parameter carne.awr, the file looked
                // for is C:\App\Reports\carne.awr.
                string relatorio = Directory.GetCurrentDirectory() + "\\Reports\\" + nomeRelatorio;

                if (File.Exists(relatorio))
                {
                    FileInfo arquivo = new FileInfo(relatorio);

                    // FileInfo.Extension keeps the leading dot, which is why the cases include it;
                    // a file with no extension matches neither case.
                    switch (arquivo.Extension)
                    {
                        case ".awr":
                            this.tipoRelatorio = enmTipoRelatorio.AWR;
                            break;
                        case ".dll":
                            this.tipoRelatorio = enmTipoRelatorio.STILMUSOFT;
                            break;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Makes the same choice as defineTipoImpressao but for PathReportCarne, which comReport
        /// uses. Since both write one field, a missing file here leaves whatever kind an earlier
        /// booklet printout picked.
        /// </summary>
        private void defineTipoExibir()
        {
            try
            {
                string nomeDoRelatorio = Directory.GetCurrentDirectory() + "\\Reports\\" + dadosImpCarne.param.Vendas.PathReportCarne;

                if (File.Exists(nomeDoRelatorio))
                {
                    FileInfo arquivo = new FileInfo(nomeDoRelatorio);

                    switch (arquivo.Extension)
                    {
                        case ".dll":
                            this.tipoRelatorio = enmTipoRelatorio.STILMUSOFT;
                            break;
                        case ".awr":
                            this.tipoRelatorio = enmTipoRelatorio.AWR;
                            break;
                    }
                }
            }
            catch
            {
            }
        }

        protected override bool comDual()
        {
            try
            {
                // A custom booklet replaces the line-by-line printout and always reports success,
                // even when the AWR tool is missing.
                if (this.dadosImpCarne.param.Vendas.UsaCarnePersonalizado == true)
                {
                    // The kind is re-read on each call, so a changed file extension takes effect
                    // on the next printout.
                    defineTipoImpressao();

                    if (this.tipoRelatorio == enmTipoRelatorio.AWR)
                    {
                        ImpressaoAWR oAwr = new ImpressaoAWR();
                        oAwr.NomeRelatorio = this.dadosImpCarne.param.Vendas.PathCarnePersonalizado;
                        // The AWR report gets its arguments by position: store code first, order
                        // code second.
                        oAwr.Args = new string[]{
                        dadosImpCarne.codLoja.ToString(),
                        dadosImpCarne.codPedido.ToString()
                    };
                        oAwr.imprimir(this.dadosImpCarne.param.Vendas.PedidoItPorta);
                    }
                    else if (this.tipoRelatorio == enmTipoRelatorio.STILMUSOFT)
                    {
                        // The Draberix report is opened by file name only, without the store or
                        // order code that the AWR branch passes.
                        Draberix.Report.Reports.Exibir(this.dadosImpCarne.param.Vendas.PathCarnePersonalizado);
                    }

                    return true;
                }
                else
                {
                    // The receipt-printer path needs KCMSW32.DLL in the working directory; without
                    // it nothing is printed.
                    if (File.Exists("KCMSW32.DLL") == false)
                    {
                        return false;
                    }

                    // The printer model from PedidoInterImprNF is loaded before the port is opened
                    // and before any line is written.
                    IT_OBJNF.IT_OBJNF oIT_NF = new IT_OBJNF.IT_OBJNF();
                    oIT_NF.CarregarImpressoraNF(dadosImpCarne.param.Vendas.PedidoInterImprNF);
                    oIT_NF.IT_NF.AbrirPorta(dadosImpCarne.param.Vendas.PedidoItPorta);

                    DLL_NF.DualTimer = ConvertValue.ToInt(100);

                    // Store header is optional; if there is no row for the store the header block
                    // is skipped.
                    DataSet ods = db.AsDataset
                        (" SELECT RAZAOSOCIAL, ENDERECO, BAIRRO, CIDADE, ESTADO, FONE " +
                        " FROM EMPRESA " +
                        " WHERE CODLOJA = '" + dadosImpCarne.codLoja.ToString() + "'");

                    // Checking both the table count and the row count avoids indexing an empty
                    // result.
                    if (ods.Tables.Count > 0 && ods.Tables[0].Rows.Count > 0)
                    {
                        oIT_NF.IT_NF.LinhaAberta(ConvertValue.ToString("RAZAOSOCIAL", ods));
                        oIT_NF.IT_NF.LinhaAberta(ConvertValue.ToString("ENDERECO", ods));
                        // The city line joins three columns with different separators, e.g.
                        // Centro, Recife and PE give "Centro - Recife-PE".
                        oIT_NF.IT_NF.LinhaAberta(ConvertValue.ToString("BAIRRO", ods) + " - " +
                            ConvertValue.ToString("CIDADE", ods) + "-" + ConvertValue.ToString("ESTADO", ods));
                        oIT_NF.IT_NF.LinhaAberta("Fone: " + ConvertValue.ToString("FONE", ods));
                        oIT_NF.IT_NF.LinhaAberta(" ");
                    }

                    // The separator and the order line are printed even when the store header was
                    // skipped.
                    oIT_NF.IT_NF.Traco();

                    oIT_NF.IT_NF.LinhaAberta("Pedido.......:" + dadosImpCarne.codPedido.ToString());

                    // The inner join drops an order whose customer code has no CDCLIENTES row, and
                    // then the three customer lines are skipped.
                    DataSet ods2 = db.AsDataset
                        (" SELECT C.CODCLI, RAZAOSOCIAL, ENDERECO FROM PEDIDO P " +
                        " INNER JOIN CDCLIENTES C ON (P.CODCLI = C.CODCLI) " +
                        " WHERE P.CODPEDIDO = '" + dadosImpCarne.codPedido.ToString() + "'");

                    if (ods2.Tables.Count > 0 && ods2.Tables[0].Rows.Count > 0)
                    {
                        oIT_NF.IT_NF.LinhaAberta("Cod. Cliente:" + ConvertValue.ToString("CODCLI", ods2));
                        oIT_NF.IT_NF.LinhaAberta("Razao Social:" + ConvertValue.ToString("RAZAOSOCIAL", ods2));
                        oIT_NF.IT_NF.LinhaAberta("Endereco....:" + ConvertValue.ToString("ENDERECO", ods2));
                    }

                    // DISTINCT lists a seller once even when they sold several items of the order.
                    DataSet ods3 = db.AsDataset
                        ( " SELECT DISTINCT V.CODVENDEDOR, C.NOME " +
                            " FROM PEDIDOITEM P " +
                            " INNER JOIN CDVENDEDORES V ON V.CODVENDEDOR = P.CODVENDEDOR " +
                            " INNER JOIN CDCOLABORADORES C ON C.IDCDCOLABORADORES = V.IDCDCOLABORADORES " +
                            " WHERE P.CODPEDIDO = " + dadosImpCarne.codPedido.ToString()
                        );

                    // Seller lines are collected first and sent to the printer in one Lista call.
                    List<string> vendedores = new List<string>();

                    if (ods3.Tables.Count > 0 && ods3.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < ods3.Tables[0].Rows.Count; i++)
                        {
                            vendedores.Add("Vendedor....: " + 
                                ConvertValue.ToString("CODVENDEDOR", i,ods3) + 
                                " - " + ConvertValue.ToString("NOME", i,ods3));
                        }

                        oIT_NF.IT_NF.Lista(vendedores);

                        // The closing separator and blank line belong to the seller block, so an
                        // order with no sellers goes straight to the installments.
                        oIT_NF.IT_NF.Traco();
                        oIT_NF.IT_NF.LinhaAberta(" ");
                    }

                    // Installments come ordered by due date, so the "n/total" numbering follows
                    // due date.
                    DataSet ods4 = db.AsDataset
                        (" SELECT NRSEQPARC, DTVENC, VLRTITULO, STATUS, CODFORMA FROM LANC_FIN " +
                        " WHERE IDREF = " + dadosImpCarne.codPedido.ToString() +
                        " AND IDLANCTELAS = 'P' " +
                        " AND TIPOTRANS = 'C' ORDER BY DTVENC "
                        );

                    if (ods4.Tables.Count > 0 && ods4.Tables[0].Rows.Count > 0)
                    {
                        // qtdparc is the total row count and serves as the denominator of every
                        // installment number.
                        int qtdparc = ods4.Tables[0].Rows.Count;

                        for (int i = 0; i <= ods4.Tables[0].Rows.Count - 1; i++)
                        {
                            oIT_NF.IT_NF.LinhaAberta(" ");
                            // Numbered from one, e.g. the second of three rows prints "2/3".
                            oIT_NF.IT_NF.LinhaAberta("Parcela.....: " + ((i + 1).ToString() + "/" + qtdparc.ToString()));
                            oIT_NF.IT_NF.LinhaAberta("Vencimento..: " + ConvertValue.ToDateTime("DTVENC", i, ods4).ToString("dd/MM/yyyy"));
                            // The "#,##0.00" pattern groups thousands and keeps two decimals, e.g.
                            // 1234.5 prints as 1,234.50, with the separators of the current
                            // culture.
                            oIT_NF.IT_NF.LinhaAberta("Valor.......: " + ConvertValue.ToDecimal("VLRTITULO", i, ods4).ToString("#,##0.00"));
                            // The same daily interest rate from the Financeiro parameters is
                            // printed on every installment with four decimals, e.g. 0.5 becomes
                            // 0.5000.
                            oIT_NF.IT_NF.LinhaAberta("Juros ao dia (%): " + this.dadosImpCarne.param.Financeiro.PercentualJuros.ToString("#,##0.0000"));
                            // "Recebido dia" is printed only for status BT paid with the cash
                            // payment method, and it shows the due date.
                            if (ConvertValue.ToString("STATUS", i, ods4) == "BT"
                                && ConvertValue.ToInt("CODFORMA", i, ods4) == dadosImpCarne.param.Geral.CodFormaPgtoDinheiro)
                            {
                                oIT_NF.IT_NF.LinhaAberta("Recebido dia " + ConvertValue.ToDateTime("DTVENC", i, ods4).ToString("dd/MM/yyyy"));
                            }
                            oIT_NF.IT_NF.LinhaAberta(" ");

                            oIT_NF.IT_NF.Traco();
                        }
                    }

                    // Advances the paper by the configured line count before the caller tears off
                    // the slip.
                    oIT_NF.IT_NF.Avanca(this.dadosImpCarne.param.Vendas.DualQtdeLinha);
                   
                    return true;
                }
            }
            catch
            {
                // Any database or printer exception returns false; lines already sent to the
                // printer stay printed.
                return false;
            }
        }

        /// <summary>
        /// Remote printing does nothing for booklets and only returns true, so ticking it alone
        /// makes run report success.
        /// </summary>
        protected override bool comDualRemota()
        {
            return true;
        }

        protected override bool comReport()
        {
            // Only the empty string is rejected. A null path passes on to defineTipoExibir, where
            // File.Exists finds nothing and the kind stays as it was.
            string nomeRel = this.dadosImpCarne.param.Vendas.PathReportCarne;

            if (nomeRel == "")
            {
                MessageBox.Show("Caminho do report não configurado nos Parâmetros de Vendas");
                return false;
            }

            // comReport has no try block, so an exception here reaches the catch in run, which
            // returns false.
            defineTipoExibir();

            // Any kind other than STILMUSOFT, AWR included, takes the AWR branch.
            if (this.tipoRelatorio == enmTipoRelatorio.STILMUSOFT)
            {
                Draberix.Report.Reports.Exibir(this.dadosImpCarne.param.Vendas.PathReportCarne);
                return true;
            }
            else
            {
                ImpressaoAWR oAwr = new ImpressaoAWR();
                // Uses the same positional arguments as the AWR booklet: store code, then order
                // code.
                oAwr.Args = new string[]{
                    dadosImpCarne.codLoja.ToString(),
                    dadosImpCarne.codPedido.ToString()
                };
                // The AWR result is returned as is, so a failed display makes the output false.
                return oAwr.exibir(this.dadosImpCarne.param.Vendas.PathReportCarne);                
            }
        }

        public override bool run()
        {
            try
            {
                // The dialog is opened with the current order code; CentralId and the three output
                // flags are read after it returns.
                this.exibeForm(db, dadosImpCarne.codPedido, "Código do Pedido", true, false, true,
                    "Impressão de Carnê");

                bool situacao = false;

                // Zero or an empty selection stops here, so no booklet is printed for order 0.
                if (this.CentralId == null || ConvertValue.ToInt(CentralId) == 0)
                {
                    return false;
                }

                // Storing the selected code in dadosImpCarne is what lets comDual and comReport,
                // which take no parameters, print this order.
                dadosImpCarne.codPedido = ConvertValue.ToInt(CentralId);

                // Only open (AB) customer titles count, so an order whose installments are all
                // settled cannot be printed.
                if (!this.pedidoPossuiTitulos(this.dadosImpCarne.codPedido))
                {
                    Draberix.Dialog.Msg.Warning(
                        " Não é possível imprimir o carnê do pedido '" + dadosImpCarne.codPedido.ToString() + "'! " +
                        "O pedido não possui títulos no financeiro!"
                        );
                    return false;
                }

                // Outputs run in order and each overwrites situacao, so the result is that of the
                // last ticked output.
                if (this.ComDual == true)
                {
                    situacao = comDual();
                }

                if (this.ComDualRemota == true)
                {
                    situacao = comDualRemota();
                }

                if (this.ComReport == true)
                {
                    situacao = comReport();
                }

                return situacao;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Counts LANC_FIN rows of the order with TIPOTRANS 'C' and STATUS 'AB'. Unlike the
        /// installment query in comDual, it does not filter on IDLANCTELAS, so it can pass for rows
        /// that comDual does not print.
        /// </summary>
        private bool pedidoPossuiTitulos(int codPedido)
        {
            try
            {
                int qtdCarne = this.db.SQL
                    (" SELECT COUNT(*) FROM LANC_FIN " +
                     " WHERE IDREF = '" + codPedido.ToString() + "' " +
                     " AND TIPOTRANS = 'C'" +
                     " AND STATUS = 'AB'"
                    ).ToInt();

                // A count of zero returns false, and run then shows the no-titles warning.
                return qtdCarne > 0;

            }
            catch
            {
                // A query error also returns false, so run shows the same no-titles warning.
                return false;
            }

        }
    }
}
