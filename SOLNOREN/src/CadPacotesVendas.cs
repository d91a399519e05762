/*
 * Opens a grid of the sales packages in CDPACOTESVENDAS and connects its insert and update events
 * to the frmPacotesVendas edit form through Cadastro. Each handler builds a new form in the shared
 * pv field, passes it to Cadastro, which returns the resulting code, and then disposes it.
 */
using Draberix.Forms;
using System.Windows.Forms;
using Draberix.Models;
using Draberix.Dialog;

namespace SOLNOREN
{
    public static class CadPacotesVendas
    {
        static frmPacotesVendas pv;
        /// <summary>
        /// Code arrives as the selected row's key. Cadastro.TelaDados shows a warning and leaves it
        /// at 0 when nothing is selected; otherwise it replaces Code with the result of the edit.
        /// </summary>
        private static void Rg_OnUpdate(ref int Code)
        {
            pv = new frmPacotesVendas();
            Cadastro.TelaDados(ref Code, "Primeiro selecione um pacote de vendas para alterá-lo", pv);
            pv.Dispose();
        }
        private static void Rg_OnInsert(out int Code)
        {
            pv = new frmPacotesVendas();
            Code = Cadastro.Run(pv);
            pv.Dispose();
        }

        public static void Cadastrar()
        {
            Register rg = new Register(Global.db);

            rg.AddColumn("Codigo", "CODPACOTESVENDAS", 90);
            rg.AddColumn("Descrição", "DESCRICAO", 240);
            rg.AddColumn("Inativo", "INATIVO", 55, HorizontalAlignment.Center);
            rg.SQL = "SELECT CODPACOTESVENDAS, DESCRICAO, INATIVO FROM CDPACOTESVENDAS";
            rg.PrimaryKey = "CODPACOTESVENDAS";
            rg.Text = "Cadastro de Pacotes de venda";
            rg.OnInsert += new InsertEventHandler(Rg_OnInsert);
            rg.OnUpdate += new UpdateConsultEventHandler(Rg_OnUpdate);
            rg.Show();
        }
    }
}
