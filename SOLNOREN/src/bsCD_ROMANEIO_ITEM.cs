using Draberix.Database;
using Draberix.Sql_Assistant;

namespace SOLNOREN
{
    /// <summary>
    /// One order on a delivery manifest: the order that frmPedRomaneio picks, for the manifest screen to keep in
    /// PEDIDOS_ROMANEIO.
    /// </summary>
    public class CD_ROMANEIO_ITEM
    {
        public int CODPEDIDO { get; set; }
    }

    public class bsCD_ROMANEIO_ITEM : mdlCrud
    {
        public bsCD_ROMANEIO_ITEM(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa) { }

        public CD_ROMANEIO_ITEM Tab { get; set; } = new CD_ROMANEIO_ITEM();
    }
}
