/*
 * Status codes a comanda can have, used by validaComanda's checks.
 */
namespace SOLNOREN
{
    public enum StatusComanda
    {
        Inexistente = 0,
        Bloqueada = 1,
        Aberta = 2,
        Cobranca = 3,
        Fechada = 4
    }
}
