/*
 * Opens a register list of order templates read from CDTEMPLATEPEDIDO, keyed by CODTEMPLATE. Its
 * insert and update events are wired to handlers that each build a fresh frmTemplatePedido, run it
 * as a data screen and dispose it when it returns.
 */
using System.Windows.Forms;
using Draberix.Solus;
using Draberix.Forms;

namespace SOLNOREN.Formularios.OUTROS
{
    public class CadTemplatePedido
    {
        /// <summary>
        /// Holds the form built by the latest handler; once that handler returns, the form it
        /// refers to is disposed.
        /// </summary>
        public static frmTemplatePedido S;
        private static void Rg_OnUpdate(ref int Code)
        {
            S = new frmTemplatePedido();
            Cadastro.TelaDados(ref Code, "Primeiro selecione um registro para alterar", S);
            S.Dispose();
        }

        private static void Rg_OnConsult(ref int Code)
        {
            S = new frmTemplatePedido();
            Cadastro.TelaDados(ref Code, "Primeiro selecione um registro para consultar", S);
            S.Dispose();
        }

        private static void Rg_OnInsert(out int Code)
        {
            S = new frmTemplatePedido();
            // Code is set from what Cadastro.Run returns for the new record.
            Code = Cadastro.Run(S);
            S.Dispose();
        }

        public static void Cadastrar()
        {
            Draberix.Forms.Register F = new Draberix.Forms.Register(Global.db);
            F.AddColumn("Código", "CODTEMPLATE", 45, HorizontalAlignment.Right);
            F.AddColumn("Nome Template", "NOMETEMPLATE", 220);
            F.AddColumn("Baixa Estoque", "BAIXAESTOQUE", 130);
            F.AddColumn("Lança Financeiro", "LANCAFINANCEIRO", 130);
            F.AddColumn("Inativo", "INATIVO", 100);
            // The selected columns match the field names given to AddColumn, and CODTEMPLATE is
            // also the primary key set below.
            F.SQL = "SELECT CODTEMPLATE, NOMETEMPLATE, BAIXAESTOQUE,LANCAFINANCEIRO, INATIVO FROM CDTEMPLATEPEDIDO";
            F.PrimaryKey = "CODTEMPLATE";
            F.Text = "Cadastro de Template de Pedido";
            F.OnInsert += new InsertEventHandler(Rg_OnInsert);
            F.OnUpdate += new UpdateConsultEventHandler(Rg_OnUpdate);
            F.Show();
        }
    }
}
