/*
 * Bundles a barcode string, a user code, a client name, a Parametros object and a database
 * connection into one value.
 */
using Draberix.Database;
using Draberix.Solus.Param;

namespace SOLNOREN.Impressao
{
    public struct stcDadosImpressaoCredDevolucao
    {
        public string codBarraDevolucao;
        public int codUsuario;
        public string nomeCliente;
        public Parametros par;
        public DatabaseConnection db;
    }
}
