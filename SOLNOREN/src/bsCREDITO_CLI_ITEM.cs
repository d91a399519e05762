using Draberix.Database;
using Draberix.Sql_Assistant;

namespace SOLNOREN
{
    /// <summary>
    /// One returned item of a customer credit (CREDITO_CLI_ITEM); bsCreditoCli reads and writes these rows.
    /// </summary>
    public class CREDITO_CLI_ITEM
    {
        public int IDCREDITOCLI_ITEM { get; set; }
        public int IDCREDITOCLI { get; set; }
        public string CODBARRA { get; set; } = "";
        public decimal QTDE { get; set; }
        public decimal VALOR { get; set; }
    }

    public class bsCREDITO_CLI_ITEM : mdlCrud
    {
        public bsCREDITO_CLI_ITEM(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa) { }

        public CREDITO_CLI_ITEM Tab { get; set; } = new CREDITO_CLI_ITEM();
    }
}
