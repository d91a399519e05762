/*
 * Plain phone data record. GravarItens fills CodPedido and CodPedidoItem before it is saved.
 */
using System;

namespace SOLNOREN.VDA
{
    public class clsDadosCelular
    {
        public String Celular = String.Empty;
        public String Imei = String.Empty;
        public String Iccid = String.Empty;
        public String CodBarra = String.Empty;
        public Int32 Plano = 0;

        public Int32 CodPedido = 0;
        public Int32 CodPedidoItem = 0;
    }
}
