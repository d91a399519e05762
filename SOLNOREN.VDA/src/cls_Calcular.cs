/*
 * Computes item money values. The subtotal is quantity times price, rounded or truncated; the item
 * total subtracts a per-unit discount times quantity and adds a flat surcharge.
 */
using System;
using Draberix.Database;
using Draberix.Class;

namespace SOLNOREN.VDA
{
    public class cls_Calcular
    {

        public static Decimal CalculaTotalItem(DatabaseConnection db, dbUtils aDbUtils, Decimal aVlrDesconto, Decimal aVlrAcrescimo, Decimal aQtde, Decimal aPrecoVenda, String strCodBarra, Boolean blnTruncarValor)
        {
            // The discount applies per unit and is rounded to 2 places; the surcharge is added
            // once. For example, quantity 3, price 10, discount 0.50 and surcharge 1 give 30 -
            // 1.50 + 1 = 29.50.
            return (CalculaSubTotal(db, aDbUtils,aQtde, aPrecoVenda, strCodBarra, blnTruncarValor) - Math.Round(aQtde * aVlrDesconto, 2)) + aVlrAcrescimo;
        }

        public static Decimal CalculaSubTotal(DatabaseConnection db, dbUtils aDbUtils,Decimal aQtde, Decimal aPrecoVenda, String strCodBarra, Boolean blnTruncarValor)
        {
            // A zero price is looked up by trimmed barcode in CDPRODUTOS. A blank barcode or a
            // failed query leaves the price at 0, so the subtotal is 0.
            if (aPrecoVenda == 0)
            {
                if (strCodBarra.Trim() != "")
                {
                    try
                    {
                        aPrecoVenda = db.SQL("SELECT PRECOVEND FROM CDPRODUTOS WHERE CODBARRA = " + aDbUtils.QuotedStr(strCodBarra.Trim())).ToDecimal();
                    }
                    catch
                    {
                        aPrecoVenda = 0;
                    }
                }
                else
                {
                    aPrecoVenda = 0;
                }
            }
            Decimal valor = (aQtde * aPrecoVenda);
            // Without truncation the value is formatted through the 2-place mask and parsed back.
            if (!blnTruncarValor)
                return ConvertValue.ToDecimal(valor.ToString(fnc.RetMascara(2)));
            else
                return fnc.TruncarValor(valor);
        }

    }
}
