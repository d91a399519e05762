/*
 * Opens a dialog that collects phone data for the given barcode and description. It returns true
 * with the dialog's filled record only when the user confirms; otherwise it returns false with an
 * empty record.
 */
using Draberix.Database;
using Draberix.Security;

namespace SOLNOREN.VDA
{
    public static class DadosCelular
    {
        public static bool Inserir(DatabaseConnection aDatabase, dbUtils aDbUtils, string codbarra, string descricao, out clsDadosCelular dadoscelular)
        {
            dadoscelular = new clsDadosCelular();

            frmDados_Celular Frm = new frmDados_Celular(aDatabase, aDbUtils, codbarra, descricao);

            try
            {
                if (Frm.Confirmed())
                {
                    dadoscelular = Frm.Retorno;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            finally
            {
                // The dialog is disposed on both outcomes, and only after Retorno has been read.
                Frm.Dispose();
            }
        }
    }
}
