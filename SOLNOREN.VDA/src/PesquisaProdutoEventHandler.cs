/*
 * Declares the callback signature that receives a clsPesquisaProduto instance.
 */
using SOLNOREN.Research;

namespace SOLNOREN.VDA
{
    public delegate void PesquisaProdutoEventHandler(clsPesquisaProduto P);
        
}
