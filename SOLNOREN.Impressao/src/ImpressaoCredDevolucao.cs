/*
 * Prints a customer return credit, identified by its barcode. run shows the dialog with the
 * barcode from DadosImp and then calls comDual, comDualRemota and comReport for each ticked
 * output; it never reads CentralId, so the barcode used comes from DadosImp. comDual either hands
 * the barcode and user code to a custom report, whose kind defineTipoImpressao picks by extension,
 * or looks up an open, unexpired credit in CREDITO_CLI and prints it on the receipt printer.
 * comReport shows the configured report filtered by barcode after defineTipoExibir checks the
 * file. Both pickers write the shared tipoRelatorio field, which is read just after.
 */
using System;
using SOLNOREN.Impressao.ENUMERADOS;
using System.Windows.Forms;
using System.IO;
using Draberix.Database;
using IT_OBJNF;
using Draberix.Class;
using IT_ABS;
using System.Data;

namespace SOLNOREN.Impressao
{
    /// <summary>
    /// Prints a customer return-credit slip, found by its barcode.
    /// </summary>
    public class ImpressaoCredDevolucao : BaseImpressao 
    {
        /// <summary>
        /// The field has no initializer, so until a picker runs it holds the enum's default value.
        /// Each picker changes it only when the file exists with a .dll or .awr extension.
        /// </summary>
        private enmTipoRelatorio tipoRelatorio;
        private stcDadosImpressaoCredDevolucao _dadosImp;

        public stcDadosImpressaoCredDevolucao DadosImp 
        {
            get { return _dadosImp;}
            set	{ _dadosImp = value;}
        }

        public ImpressaoCredDevolucao(stcDadosImpressaoCredDevolucao dadosImpressao)
            : base(dadosImpressao.db)
        {
            DadosImp = dadosImpressao;
            // Only the sales parameters are opened, as every setting read here comes from
            // par.Vendas.
            DadosImp.par.Vendas.Open();
        }

        protected override bool comDual()
        {
            try
            {
                // With a custom report configured, the built-in slip and the credit lookup are
                // skipped.
                if (DadosImp.par.Vendas.UsaRepCredDevPersonalizado == true)
                {
                    // Unlike the booklet picker, this one has no try block; its exceptions are
                    // caught by comDual's catch, which returns false.
                    defineTipoImpressao();

                    if (this.tipoRelatorio == enmTipoRelatorio.AWR)
                    {
                        ImpressaoAWR oAwr = new ImpressaoAWR();
                        oAwr.NomeRelatorio = this.DadosImp.par.Vendas.RepCredDevPersonalizado;
                        // The AWR arguments are positional: barcode first, then user code;
                        // comReport passes the same pair.
                        oAwr.Args = new string[] { 
                                            DadosImp.codBarraDevolucao, 
                                            DadosImp.codUsuario.ToString() 
                                        };
                        oAwr.imprimir(this.DadosImp.par.Vendas.PedidoItPorta);
                    }
                    else if (this.tipoRelatorio == enmTipoRelatorio.STILMUSOFT)
                    {
                        // This Draberix report is opened without the barcode filter that comReport
                        // passes.
                        Draberix.Report.Reports.Exibir(this.DadosImp.par.Vendas.RepCredDevPersonalizado);
                    }

                    return true;
                }

                DateTime hoje = DadosImp.db.DateTimeServer();

                // Only credits still valid at the database server's current time are printed,
                // which avoids relying on the local clock.
                string filtroDataValidade = "'" + DadosImp.db.getDbDateValue(enmTypeDateField.fdDateTime, hoje) + "'";

                // Doubling single quotes keeps the barcode a literal in the SQL; null becomes an
                // empty barcode.
                string codBarra = (DadosImp.codBarraDevolucao ?? "").Replace("'", "''");

                // A credit counts only when its barcode matches, its status is AB and its validity
                // is at or after the server time, e.g. a credit valid until yesterday is not
                // printed.
                DataSet ods = DadosImp.db.AsDataset(
                    "SELECT * FROM CREDITO_CLI " +
                    "WHERE BARRACREDITO = '" + codBarra + "' " +
                    "AND STATUS = 'AB' " +
                    "AND DTVALIDADE >= " + filtroDataValidade);

                // No matching open, valid credit prints nothing but still returns true.
                if (ods != null && ods.Tables.Count > 0 && ods.Tables[0].Rows.Count > 0)
                {
                    IT_OBJNF.IT_OBJNF oITNF = new IT_OBJNF.IT_OBJNF();
                    oITNF = new IT_OBJNF.IT_OBJNF();
                    oITNF.CarregarImpressoraNF(DadosImp.par.Vendas.PedidoInterImprNF);
                    oITNF.IT_NF.AbrirPorta(DadosImp.par.Vendas.PedidoItPorta);
                    IT_ABS.DLL_NF.DualTimer = ConvertValue.ToInt(100);

                    // The header takes RAZAOSOCIAL from EMPRESA without a store filter, unlike the
                    // booklet's per-store query.
                    oITNF.IT_NF.CabecalhoNF(DadosImp.db.SQL("SELECT RAZAOSOCIAL FROM EMPRESA").ToString());

                    oITNF.IT_NF.LinhaAberta("Credito de Devolução");
                    oITNF.IT_NF.Traco();

                    oITNF.IT_NF.LinhaAberta("Emissão.: " + ConvertValue.ToDateTime("DTEMISSAO", ods).ToString("dd/MM/yyyy"));
                    oITNF.IT_NF.LinhaAberta("Validade: " + ConvertValue.ToDateTime("DTVALIDADE", ods).ToString("dd/MM/yyyy"));
                    // The customer name comes from DadosImp, not from the credit row.
                    oITNF.IT_NF.LinhaAberta("Cliente.: " + DadosImp.nomeCliente);
                    // The value is formatted without a pattern, so neither grouping nor a fixed
                    // number of decimals is forced, unlike the booklet's "#,##0.00".
                    oITNF.IT_NF.LinhaAberta("Valor...: " + ConvertValue.ToDecimal("VLRCREDITO", ods).ToString());
                    oITNF.IT_NF.LinhaAberta(" ");
                    oITNF.IT_NF.LinhaAberta(" ");
                    oITNF.IT_NF.LinhaAberta(" ");
                    oITNF.IT_NF.Traco();

                    // The user code is printed alone below the closing separator.
                    oITNF.IT_NF.LinhaAberta(DadosImp.codUsuario.ToString());
                    oITNF.IT_NF.LinhaAberta(" ");

                    // The feed uses DualQtdeAvanco, a different parameter from the booklet's
                    // DualQtdeLinha.
                    oITNF.IT_NF.Avanca(this.DadosImp.par.Vendas.DualQtdeAvanco);

                    // The port is closed here, unlike in the booklet printout.
                    oITNF.IT_NF.FecharPorta();
                }

                return true;
            }
            catch
            {
                // A database or printer error returns false; a credit that is not found never
                // reaches here.
                return false;
            }
        }

        protected override bool comReport()
        {
            // A missing report file returns false without any message.
            if (defineTipoExibir())
            {
                if (this.tipoRelatorio == enmTipoRelatorio.STILMUSOFT)
                {
                    // The barcode is passed under the name BARRACREDITO, the same column the
                    // receipt query filters on.
                    Draberix.Report.Reports.Exibir(this.DadosImp.par.Vendas.ReportCreditoDevolucao, "BARRACREDITO", DadosImp.codBarraDevolucao);

                    return true;
                }
                else
                {
                    ImpressaoAWR oAwr = new ImpressaoAWR();
                    oAwr.Args = new string[] { DadosImp.codBarraDevolucao, DadosImp.codUsuario.ToString() };
                    // The display result from AWR is returned as is.
                    return oAwr.exibir(this.DadosImp.par.Vendas.ReportCreditoDevolucao);
                }
            }
            else return false;
        }

        /// <summary>
        /// Remote printing does nothing here and only returns true.
        /// </summary>
        protected override bool comDualRemota()
        {
            return true;
        }

        public override bool run() 
        {
            try
            {
                // The dialog shows the barcode from DadosImp; the output flags are read after it
                // returns.
                this.exibeForm(this.db, DadosImp.codBarraDevolucao, "Cód. Crédito Devolução", true, false, true,
                    "Impressão de Crédito Devolução");
                bool situacao = false;

                // As in the booklet, the last ticked output decides the return value.
                if (this.ComDual == true)
                {
                    situacao = this.comDual();
                }

                if (this.ComDualRemota == true)
                {
                    situacao = this.comDualRemota();
                }

                if (this.ComReport == true)
                {
                    situacao = this.comReport();
                }

                return situacao;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Picks the kind from RepCredDevPersonalizado for comDual; a missing file leaves
        /// tipoRelatorio as the previous call set it.
        /// </summary>
        private void defineTipoImpressao()
        {
            string relatorio = Directory.GetCurrentDirectory() + "\\Reports\\" + this.DadosImp.par.Vendas.RepCredDevPersonalizado;

            if (File.Exists(relatorio))
            {
                FileInfo arquivo = new FileInfo(relatorio);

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

        /// <summary>
        /// Returns true whenever the file exists, even with another extension; the type then stays
        /// at its default, which makes comReport take the AWR branch.
        /// </summary>
        private bool defineTipoExibir()
        {
            string relatorio = Directory.GetCurrentDirectory() + "\\Reports\\" + this.DadosImp.par.Vendas.ReportCreditoDevolucao;

            if (File.Exists(relatorio))
            {
                FileInfo arquivo = new FileInfo(relatorio);

                switch (arquivo.Extension)
                {
                    case ".dll":
                        this.tipoRelatorio = enmTipoRelatorio.STILMUSOFT;
                        break;
                    case ".awr":
                        this.tipoRelatorio = enmTipoRelatorio.AWR;
                        break;
                }

                return true;
            }
            else return false;
        }
    }
}
