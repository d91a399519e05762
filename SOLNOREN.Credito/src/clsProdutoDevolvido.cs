/*
 * Holds one returned product line with its quantities, unit price and credit value. Setting
 * CodBarra also loads the product's description from CDPRODUTOS, so the connection and helper
 * passed to the constructor must be usable before the barcode is set.
 */
using Draberix.Database;

namespace SOLNOREN.Credito
{
    public class clsProdutoDevolvido
    {
        private DatabaseConnection db = null;
        private dbUtils dbu = null;

        private string codbarra = string.Empty;
        public string CodBarra
        {
            get { return codbarra; }
            set {
                codbarra = value;
                // The description is reloaded on every assignment, and Descricao has no setter of
                // its own.
                descricao = db.SQL("SELECT DESCRNF FROM CDPRODUTOS WHERE CODBARRA = " + dbu.QuotedStr(value)).ToString();
            }
        }

        private string descricao = string.Empty;
        public string Descricao
        {
            get { return descricao; }
        }

        private decimal qtde = 0;
        public decimal Qtde
        {
            get { return qtde; }
            set { qtde = value; }
        }

        private decimal qtde_devolvida = 0;
        public decimal Qtde_Devolvida
        {
            get { return qtde_devolvida; }
            set { qtde_devolvida = value; }
        }

        private decimal qtde_comprada = 0;
        public decimal Qtde_Comprada
        {
            get { return qtde_comprada; }
            set { qtde_comprada = value; }
        }

        private decimal vlrUnitario = 0;
        /// <summary>
        /// VlrCredito is set by the caller as quantity times unit price; nothing here keeps it in
        /// step with Qtde or VlrUnitario.
        /// </summary>
        public decimal VlrCredito
        {
            get { return vlrCredito; }
            set { vlrCredito = value; }
        }

        private decimal vlrCredito = 0;
        public decimal VlrUnitario
        {
            get { return vlrUnitario; }
            set { vlrUnitario = value; }
        }

        public clsProdutoDevolvido(DatabaseConnection aDatabase, dbUtils aDbUtils)
        {
            db = aDatabase;
            dbu = aDbUtils;
        }
    }
}
