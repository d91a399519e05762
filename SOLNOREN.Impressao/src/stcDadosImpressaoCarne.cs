/*
 * Bundles two integer codes, a Parametros object and a database connection into one value.
 */
using Draberix.Database;
using Draberix.Solus.Param;

namespace SOLNOREN.Impressao
{
    public struct stcDadosImpressaoCarne
    {
        public int codPedido;
        public int codLoja;
        public Parametros param;
        public DatabaseConnection db;
    }
}
