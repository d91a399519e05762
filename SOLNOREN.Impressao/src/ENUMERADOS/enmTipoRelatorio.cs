/*
 * Declares two report kinds, STILMUSOFT and AWR, numbered 0 and 1.
 */
namespace SOLNOREN.Impressao.ENUMERADOS
{
    public enum enmTipoRelatorio 
    { 
        STILMUSOFT, 
        AWR
    };
}
