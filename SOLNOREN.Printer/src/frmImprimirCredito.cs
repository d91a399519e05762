/*
 * Prints a customer's return credit slip, either line by line on a dual printer or as a named
 * report, from a modal dialog opened by Run. Run opens the sales and point-of-sale parameters and
 * tries to open the printer port. It passes the printer object, or null if opening failed, to the
 * constructor along with the header, paper advance, barcode and report name. On load the dialog
 * restores the two output choices from Config.xml, and on close it writes them back. Confirming,
 * by button or F11, prints once for the entered barcode and closes the dialog, after which Run
 * closes the port.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Forms;
using Draberix.Models;
using Draberix.Params;
using Draberix.Report;
using Draberix.Solus;
using Draberix.Solus.Param;
using SOLNOREN.VDA;
using SNF = IT_OBJNF;

namespace SOLNOREN.Printer
{
    public partial class frmImprimirCredito : frmBaseImpressao
    {
        /// <summary>
        /// Settings file beside the executable; it holds the CreditoDevolucaoUsaDual and
        /// CreditoDevolucaoUsaReport flags that Load reads and FormClosed saves.
        /// </summary>
        private Param Config = new Param(Application.StartupPath + "\\Config.xml");
        DatabaseConnection db = null;        
        dbUtils dbu = null;               
        /// <summary>
        /// Null when Run could not load the printer or open its port; ImprimirDual checks this
        /// before printing anything.
        /// </summary>
        SNF.IT_OBJNF Imp = null;
        int dualQtdeAvanco = 0;
        /// <summary>
        /// Empty means the operator types the credit barcode; any other value is fixed by Load and
        /// the text box is disabled.
        /// </summary>
        string BarraCredito = "";
        string cabecalhoNF = "";
        string ReportName = "";

        /// <summary>
        /// Only sets up the controls; callers outside the class must use the public constructor,
        /// which supplies the database, printer and print settings.
        /// </summary>
        private frmImprimirCredito()
        {
            InitializeComponent();
        }

        public frmImprimirCredito(DatabaseConnection aDatabase, dbUtils aDbUtils, SNF.IT_OBJNF aImp, int DualQtdeAvanco, string CabecalhoNF, string BarraCredito, string aReportName)
        {
            InitializeComponent();
            db = aDatabase;
            dbu = aDbUtils;
            Imp = aImp;
            dualQtdeAvanco = DualQtdeAvanco;
            cabecalhoNF = CabecalhoNF;
            this.BarraCredito = BarraCredito;
            ReportName = aReportName;
        }

        private void frmImprimirCredito_Load(object sender, EventArgs e)
        {
            // The remote dual option is not offered for credits, so it is hidden and the report
            // box moves into its slot; the tab control and form are shrunk to match.
            cbDualRemota.Visible = false;
            cbReport.Location = cbDualRemota.Location;
            tcEdit.Height = 120;
            this.Height = 187;

            if (BarraCredito != "")
            {
                txtCodPedido.Text = BarraCredito;
                txtCodPedido.Enabled = false;
            }
            
            cbDual.Checked = Config.Key("CreditoDevolucaoUsaDual").ToBool();
            cbReport.Checked = Config.Key("CreditoDevolucaoUsaReport").ToBool();

            // When the barcode box was disabled above it cannot take focus, so focus goes to the
            // confirm button and Enter or F11 prints straight away.
            if (txtCodPedido.CanFocus)
            {
                txtCodPedido.Select();
            }
            else
            {
                btnConfirmar.Select(); 
            } 
        }

        private void frmImprimirCredito_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This runs on every close, including cancel, so the next credit print starts with
            // whatever boxes were last checked.
            Config.EditKey("CreditoDevolucaoUsaDual", cbDual.Checked);
            Config.EditKey("CreditoDevolucaoUsaReport", cbReport.Checked);
            Config.Save();
        }

        private void ImprimirDual(string aBarraCredito)
        {
            if (Imp == null)
            {
                Msg.Warning("Impressora não disponível. Favor verificar a configuração da impressora!");
                return;
            }

            // Validity is compared in date mode against the database server's date, not the local
            // clock; because of the >= test a credit expiring today still prints.
            DateTime agora = db.DateTimeServer();
            string strDtVal = dbu.QuotedStr(db.getDbDateValue(enmTypeDateField.ModeDate, agora));
            // Only open credits (status AB) that have not expired are found; a used or expired
            // credit falls through to the warning below.
            DataSet ds = db.AsDataset("SELECT * FROM CREDITO_CLI WHERE BARRACREDITO = " + dbu.QuotedStr(aBarraCredito) + " AND STATUS = 'AB' AND DTVALIDADE >= " + strDtVal);
            
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // The customer name comes from the credit's CODCLI, while the seller line is the
                // collaborator linked to the logged-in user, not to the credit.
                string CodCliente = db.SQL("SELECT RAZAOSOCIAL FROM CDCLIENTES WHERE CODCLI = " + ConvertValue.ToInt("CODCLI", ds).ToString()).ToString();
                string nomeVendedor = db.SQL("SELECT C.NOME FROM CDCOLABORADORES C INNER JOIN USR_USERS U ON (U.IDCDCOLABORADORES = C.IDCDCOLABORADORES) WHERE U.IDUSER = " + Usr.Codigo.ToString()).ToString();

                // Slip layout: shop header, title, rule, issue and validity dates as dd/MM/yyyy,
                // customer, value, three blank lines, a rule with the user's name under it, then a
                // paper advance by the configured number of lines.
                Imp.IT_NF.CabecalhoNF(cabecalhoNF);
                Imp.IT_NF.Titulo("Credito de Devolução");
                Imp.IT_NF.Traco();
                Imp.IT_NF.LinhaAberta("Emissão.: " + ConvertValue.ToDateTime("DTEMISSAO", ds).ToString("dd/MM/yyyy"));
                Imp.IT_NF.LinhaAberta("Validade: " + ConvertValue.ToDateTime("DTVALIDADE", ds).ToString("dd/MM/yyyy"));
                Imp.IT_NF.LinhaAberta("Cliente.: " + CodCliente);                
                Imp.IT_NF.LinhaAberta("Valor...: " + ConvertValue.ToDecimal("VLRCREDITO", ds).ToString());
                Imp.IT_NF.LinhaAberta(" ");
                Imp.IT_NF.LinhaAberta(" ");
                Imp.IT_NF.LinhaAberta(" ");
                Imp.IT_NF.Traco();
                Imp.IT_NF.LinhaAberta(nomeVendedor);
                Imp.IT_NF.LinhaAberta(" ");                
                Imp.IT_NF.Avanca(dualQtdeAvanco);
            }
            else
            {
                Msg.Warning("Nenhum crédito encontrado. Favor verificar se o mesmo se encontra aberto e se não perdeu a validade!");
            }
        }

        /// <summary>
        /// Shows the report named in the sales parameters; any exception from it is caught and
        /// reported as an error message instead of ending the dialog.
        /// </summary>
        private void ImprimirReport(string aBarraCredito)
        {
            if (!string.IsNullOrEmpty(ReportName))
            {
                try
                {
                    Reports.Exibir(ReportName);
                }
                catch
                {
                    Msg.Error("Erro tentando imprimir o relatório \"" + ReportName + "\"");
                }
            }
            else
            {
                Msg.Warning("O nome do relatório a ser impresso não está configurado no sistema. Favor verificar!");
            }
        }

        /// <summary>
        /// Dual has priority: with both boxes checked only the dual slip prints, and with neither
        /// checked nothing prints but the dialog still closes.
        /// </summary>
        private void Imprimir(string aBarraCredito)
        {
            if (cbDual.Checked)
            {
                ImprimirDual(aBarraCredito);
            }
            else if (cbReport.Checked)
            {
                ImprimirReport(aBarraCredito);
            }
        }

        protected override void btnConfirmar_Click(object sender, EventArgs e)
        {
            // The base handler runs first, and printing goes ahead only if the button is still
            // enabled afterwards. Disabling it before printing makes a repeated click or F11
            // during the print do nothing.
            base.btnConfirmar_Click(sender, e);
            if (btnConfirmar.Enabled)
            {
                btnConfirmar.Enabled = false;
                Imprimir(txtCodPedido.Text);
                Close();
            }
        }

        /// <summary>
        /// Left empty; printing is started only from btnConfirmar_Click.
        /// </summary>
        public override void ToConfirm()
        {
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F11 matches the "Imprimir F11" caption, and it is tested on WParam so F11 confirms
            // wherever focus is.
            if (msg.WParam.ToInt32() == (int)Keys.F11)
            {
                btnConfirmar_Click(this, new EventArgs());
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void cbDual_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnConfirmar.Select();
            }
        }

        /// <summary>
        /// Entry point: builds the printer, shows the dialog modally and then releases both the
        /// form and the printer port.
        /// </summary>
        public static void Run(DatabaseConnection aDatabase, dbUtils aDbUtils, Parametros aPar, string aBarraCredito)
        {
            SNF.IT_OBJNF ImprimirPedido = null;

            aPar.Vendas.Open();            
            aPar.PdvGeral.Open();

            try
            {
                // Any failure while loading the printer model or opening the port is swallowed and
                // leaves the printer null, so the dialog still opens and the report option still
                // works.
                ImprimirPedido = new SNF.IT_OBJNF();
                ImprimirPedido.CarregarImpressoraNF(aPar.Vendas.PedidoInterImprNF);
                ImprimirPedido.IT_NF.AbrirPorta(aPar.Vendas.PedidoItPorta);
                IT_ABS.DLL_NF.DualTimer = 100;
            }
            catch
            {
                ImprimirPedido = null;
            }
            
            frmImprimirCredito frm = new frmImprimirCredito(aDatabase, aDbUtils, ImprimirPedido, aPar.Vendas.DualQtdeAvanco, aPar.PdvGeral.CabecalhoNaoFiscal, aBarraCredito, aPar.Vendas.ReportCreditoDevolucao);
            
            try
            {
                frm.ShowDialog();
            }
            finally
            {
                frm.Dispose();
            }
            // The port is closed only when opening succeeded; after a failure the catch above has
            // already set the reference to null.
            if (ImprimirPedido != null)
            {
                ImprimirPedido.IT_NF.FecharPorta();
            }
        }
    }
}
