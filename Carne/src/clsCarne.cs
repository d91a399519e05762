/*
 * Prints a payment booklet for one order through the IT_NF printer object. The booklet has a
 * company header, the order number, the client, the salespeople and then one block per
 * installment, and the paper is advanced at the end. Gerar is the only public entry point: it
 * checks that KCMSW32.dll exists and that the order code is nonzero, then calls the print steps in
 * a fixed order. The constructor supplies the connection, printer, advance amount, cash payment
 * code and daily interest rate once, and every step shares them.
 */
using System;
using System.IO;
using System.Data;
using System.Collections.Generic;
using IT_OBJNF;
using Draberix.Forms;
using Draberix.Database;
using Draberix.Class;
using Draberix.Dialog;

namespace Carne
{
    public class clsCarne
    {
        private Draberix.Database.DatabaseConnection db = null;
        private IT_OBJNF.IT_OBJNF Imp = null;
        private Draberix.Forms.Progress progresso = null;

        /// <summary>
        /// Amount passed to Avanca once, after the last installment block.
        /// </summary>
        private Int32 dualQtdeAvanco = 0;
        /// <summary>
        /// CODFORMA value that, together with status "BT", marks an installment as received.
        /// </summary>
        private Int32 codFormaDinheiro = 0;
        /// <summary>
        /// Printed unchanged under every installment with four decimals; no amount here is computed
        /// from it.
        /// </summary>
        private Decimal percJuros = 0;
        
        public clsCarne(Draberix.Database.DatabaseConnection aDatabase, IT_OBJNF.IT_OBJNF aImp, Int32 DualQtdeAvanco, Int32 CodFormaDinheiro, Decimal PercJurosFinanceiro)
        {
            db = aDatabase;
            Imp = aImp;
            dualQtdeAvanco = DualQtdeAvanco;
            percJuros = PercJurosFinanceiro;
            codFormaDinheiro = CodFormaDinheiro;
        }

        /// <summary>
        /// FinalizaImpressao calls Close on this window without a null check, so this must run
        /// before it.
        /// </summary>
        private void CriaProgresso(Int32 _Maximo)
        {
            progresso = new Draberix.Forms.Progress(_Maximo);
            progresso.Show();
        }

        /// <summary>
        /// Only shows the window again; no progress value is changed.
        /// </summary>
        private void IncrementaProgresso()
        {
            if (progresso != null)
            {
                progresso.Show();
            }
        }

        /// <summary>
        /// Builds a number format with the given count of decimals, e.g. 2 gives "#,##0.00" and 4
        /// gives "#,##0.0000".
        /// </summary>
        private String RetMascara(Int32 value)
        {
            String ret = "#,##0.";
            for (Int32 i = 0; i <= value - 1; i++)
            {
                ret = ret + "0";
            }
            return ret;
        }
        
        /// <summary>
        /// Advances the paper before closing the progress window, which CriaProgresso must have
        /// created.
        /// </summary>
        private void FinalizaImpressao()
        {
            IncrementaProgresso();
            Imp.IT_NF.Avanca(dualQtdeAvanco);
            progresso.Close();
        }

        private void ImprimirEmpresa()
        {
            DataSet result = db.AsDataset("SELECT RAZAOSOCIAL, ENDERECO, BAIRRO, CIDADE, ESTADO, FONE FROM EMPRESA");
            // If EMPRESA has no rows, the whole header is skipped, including its trailing blank
            // line.
            if ((result != null) && (result.Tables.Count > 0) && (result.Tables[0].Rows.Count > 0))
            {
                IncrementaProgresso();
                Imp.IT_NF.LinhaAberta(ConvertValue.ToString("RAZAOSOCIAL", result));
                Imp.IT_NF.LinhaAberta(ConvertValue.ToString("ENDERECO", result));
                Imp.IT_NF.LinhaAberta(ConvertValue.ToString("BAIRRO", result) + " - " + ConvertValue.ToString("CIDADE", result) + "-" + ConvertValue.ToString("ESTADO", result));
                Imp.IT_NF.LinhaAberta("Fone: " + ConvertValue.ToString("FONE", result));
                Imp.IT_NF.LinhaAberta(" ");
            }
        }

        private void ImprimirCliente(Int32 _codpedido)
        {
            // A scalar query on PEDIDO finds the client code, which is concatenated into the
            // CDCLIENTES query.
            DataSet result = db.AsDataset("SELECT CODCLI, RAZAOSOCIAL, ENDERECO FROM CDCLIENTES WHERE CODCLI = " + db.SQL("SELECT CODCLI FROM PEDIDO WHERE CODPEDIDO = " + _codpedido.ToString()).ToString());
            if ((result != null) && (result.Tables.Count > 0) && (result.Tables[0].Rows.Count > 0))
            {
                IncrementaProgresso();
                Imp.IT_NF.LinhaAberta("Codigo........: " + ConvertValue.ToString("CODCLI", result) );
                Imp.IT_NF.LinhaAberta("Razao Social..: " + ConvertValue.ToString("RAZAOSOCIAL", result));  
                Imp.IT_NF.LinhaAberta("Endereco......: " + ConvertValue.ToString("ENDERECO", result));
            }
        }

        private void ImprimirVendedores(Int32 _codpedido)
        {
            // DISTINCT lists a salesperson who appears on several items only once.
            DataSet result = db.AsDataset(" SELECT DISTINCT V.CODVENDEDOR, C.NOME FROM PEDIDOITEM P INNER JOIN CDVENDEDORES V ON V.CODVENDEDOR = P.CODVENDEDOR INNER JOIN CDCOLABORADORES C ON C.IDCDCOLABORADORES = V.IDCDCOLABORADORES WHERE P.CODPEDIDO = " + _codpedido.ToString());
            List<String> list = new List<String>();
            
            for (int i = 0; i < result.Tables[0].Rows.Count; i++)
            {
                list.Add("Vendedor......: " + ConvertValue.ToString("CODVENDEDOR", i, result) + " - " + ConvertValue.ToString("NOME", i, result));
            }

            // With no rows, an empty list is still passed, and the rule and blank line still
            // print.
            Imp.IT_NF.Lista(list);
            Imp.IT_NF.Traco();
            Imp.IT_NF.LinhaAberta(" ");
        }

        private void ImprimirPedido(Int32 _codpedido)
        {
            IncrementaProgresso();
            Imp.IT_NF.Traco();
            Imp.IT_NF.LinhaAberta("Pedido........: " + _codpedido.ToString());
        }

        private void ImprimirFinanceiro(Int32 _codpedido)
        {
            // Takes only entries for this order with IDLANCTELAS 'P' and TIPOTRANS 'C', sorted by
            // due date, so installment numbers follow due-date order rather than NRSEQPARC.
            DataSet result = db.AsDataset("SELECT NRSEQPARC, DTVENC, VLRTITULO, STATUS, CODFORMA FROM LANC_FIN WHERE IDREF = " + _codpedido.ToString() + " AND IDLANCTELAS = 'P' AND TIPOTRANS = 'C' ORDER BY DTVENC ");
            if ((result != null) && (result.Tables.Count > 0) && (result.Tables[0].Rows.Count > 0))
            {
                // The total shown after the slash, e.g. three rows print "1/3", "2/3" and "3/3".
                Int32 QtdeParcelas = result.Tables[0].Rows.Count;
                
                for (int i = 0; i <= result.Tables[0].Rows.Count - 1; i++)
                {
                    Imp.IT_NF.LinhaAberta(" ");

                    Imp.IT_NF.LinhaAberta("Parcela.........: " + (i + 1).ToString() + "/" + QtdeParcelas.ToString());
                    Imp.IT_NF.LinhaAberta("Vencimento......: " + ConvertValue.ToDateTime("DTVENC", i, result).ToString("dd/MM/yyyy"));
                    Imp.IT_NF.LinhaAberta("Valor...........: " + ConvertValue.ToDecimal("VLRTITULO", i, result).ToString(RetMascara(2)));
                    Imp.IT_NF.LinhaAberta("Juros ao dia (%): " + percJuros.ToString(RetMascara(4)));

                    // Both conditions are needed: a "BT" entry paid with any other form prints no
                    // receipt line.
                    if ((ConvertValue.ToString("STATUS", i, result) == "BT") && (ConvertValue.ToInt("CODFORMA", i, result) == codFormaDinheiro))
                    {
                        // The printed receipt date is the due date DTVENC, not a separate payment
                        // date.
                        Imp.IT_NF.LinhaAberta("Recebido dia " + ConvertValue.ToDateTime("DTVENC", i, result).ToString("dd/MM/yyyy"));
                    }

                    Imp.IT_NF.LinhaAberta(" ");        
                    Imp.IT_NF.Traco();
                }
            }
        }

        public void Gerar(Int32 codpedido)
        {
            // Relative path, so the file is looked for in the current working directory.
            if (File.Exists("KCMSW32.dll"))
            {
                // Zero is treated as no order, and only a warning is shown.
                if (codpedido != 0)
                {
                    // Window maximum is 10, independent of how many installments follow.
                    CriaProgresso(10);

                    ImprimirEmpresa();
                    ImprimirPedido(codpedido);
                    ImprimirCliente(codpedido);
                    ImprimirVendedores(codpedido);
                    ImprimirFinanceiro(codpedido);

                    FinalizaImpressao();
                }
                else
                    Msg.Warning("Pedido não encontrado!");
            }
            else
                Msg.Warning("Não foi encontrado o arquivo KCMSW32.dll. Este arquivo é necessário 'a realizar a impressão. Favor verificar!");
            
        }
    }
}
