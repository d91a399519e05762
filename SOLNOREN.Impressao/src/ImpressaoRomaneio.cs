/*
 * Prints the romaneio de entrega identified by CodRomaneioEntrega. run shows the shared print
 * dialog with only the report option enabled, then dispatches to comReport. comReport picks the
 * viewer from the extension of the report file named in Par.Vendas.RepRomaneioEntrega. A .dll
 * report is shown through Draberix.Report.Reports.Exibir, and any other case goes through
 * ImpressaoAWR with the romaneio code as its only argument.
 */
using System.Windows.Forms;
using Draberix.Database;
using IT_OBJNF;
using Draberix.Solus.Param;
using IT_ABS;
using System.IO;
using SOLNOREN.Impressao.ENUMERADOS;

namespace SOLNOREN.Impressao
{
    public class ImpressaoRomaneio : BaseImpressao
    {
        private enmTipoRelatorio tipoRelatorio;
        private int _codRomaneioEntrega;
        private Parametros _par;

        public Parametros Par
        {
            get { return _par; }
            set { _par = value; }
        }

        public enmTipoRelatorio TipoRelatorio
        {
            get { return tipoRelatorio; }
            set { tipoRelatorio = value; }
        }
        
        public int CodRomaneioEntrega 
        {
            get { return _codRomaneioEntrega;}
            set	{ _codRomaneioEntrega = value;}
        }

        public ImpressaoRomaneio(DatabaseConnection oDb, int oCodRomaneioEntrega, Parametros par)
            : base(oDb)
        {
            this.CodRomaneioEntrega = oCodRomaneioEntrega;
            this.Par = par;

            // A null Par is accepted here, but comReport then dereferences it; run catches the
            // resulting exception and returns false.
            if (this.Par != null)
            {
                this.Par.Vendas.Open();
            }
        }

        protected override bool comDual()
        {
            return true;
        }

        protected override bool comReport()
        {
            defineTipoExibir();

            // tipoRelatorio keeps its earlier value when defineTipoExibir finds no file or an
            // unrecognised extension, so in that case the choice depends on whatever the field
            // already held.
            if (this.tipoRelatorio == enmTipoRelatorio.STILMUSOFT)
            {
                Draberix.Report.Reports.Exibir(this.Par.Vendas.RepRomaneioEntrega);

                return true;
            }
            else
            {
                ImpressaoAWR oAwr = new ImpressaoAWR();
                // With code 123 the AWR program receives the quoted report path followed by "
                // 123"; ImpressaoAWR prefixes the report name with its REPORTS folder.
                oAwr.Args = new string[] { CodRomaneioEntrega.ToString() };
                return oAwr.exibir(this.Par.Vendas.RepRomaneioEntrega);
            }
        }

        protected override bool comDualRemota()
        {
            return true;
        }

        public override bool run()
        {
            try
            {
                this.exibeForm(db, this.CodRomaneioEntrega, "Cód. Romaneio de Entrega", false, false, true,
                    "Impressão de Romaneios de Entrega");

                bool situacao = false;

                // Each chosen option runs in this order and overwrites situacao, so the result
                // reflects the last one run. With none chosen, as after a cancelled dialog, run
                // returns false.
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

        private void defineTipoExibir()
        {
            string relatorio = Directory.GetCurrentDirectory() + "\\Reports\\" + this.Par.Vendas.RepRomaneioEntrega;

            if (File.Exists(relatorio))
            {
                FileInfo arquivo = new FileInfo(relatorio);

                // The match is case-sensitive, so ".DLL" or ".AWR" leaves tipoRelatorio unchanged.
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
    }
}
