/*
 * Adds to bsPEDIDO a check on a customer's pending orders. verificarInformacoesCliente counts the
 * customer's orders with STATUS 'AB' and, among those, the ones whose DTENTREGA falls before the
 * server's date, returning one message per non-zero count.
 */
using System;
using Draberix.Class;
using Draberix.Database;
using Draberix.Sql_Assistant;
using Draberix.Solus.Data;

namespace SOLNOREN
{
    public class bsPedidoCorporativo : bsPEDIDO
    {
          public bsPedidoCorporativo(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa) { }

        public String[] verificarInformacoesCliente(int oCodCliente)
        {
            // Today is taken from the database server's clock, formatted year-month-day and quoted
            // for the query.
            DateTime agora = Global.db.DateTimeServer();
            string dthoje = (Global.dbu.QuotedStr(Global.db.getDbDateValue(enmTypeDateField.Ano_Mes_Dia, agora)));
            // Slot 0 holds the open-order message and slot 1 the late-delivery message; an empty
            // slot means none, and failures return the array after logging.
            String[] Retorno = { "", "" };
            try
            {
                int ContaPedidosAbertos = Global.db.SQL(" SELECT COUNT(CODPEDIDO) FROM PEDIDO WHERE STATUS = 'AB' AND CODCLI = " +oCodCliente.ToString()).ToInt();
                int ContaPedidosAtrasados = Global.db.SQL(" SELECT COUNT(CODPEDIDO) FROM PEDIDO WHERE DTENTREGA < " + dthoje + " AND DTENTREGA IS NOT NULL " +
                                                          " AND STATUS = 'AB' AND CODCLI = " + oCodCliente.ToString()).ToInt();

                if(ContaPedidosAbertos != 0)
                {
                    Retorno[0] = "Existem " + ContaPedidosAbertos.ToString() + " pedidos abertos para este cliente.";
                }
                if(ContaPedidosAtrasados != 0)
                {
                    Retorno[1] = "Existem " + ContaPedidosAtrasados.ToString() + " entregas atrasadas.";
                }
                return Retorno;
            }
            catch(Exception ex)
            {
                Global.le.Save("Falha ao captar as mensagens adicionais do Cliente/Pedido!\nSrc: " + ex.Source, ex);
                return Retorno;
            }
        }
     
   }
}
