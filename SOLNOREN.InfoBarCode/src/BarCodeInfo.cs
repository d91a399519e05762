/*
 * Parses a scanned code into a product code, a quantity and an optional observation text looked up
 * in the database. A direct product lookup on the whole input is tried first. If it fails, the
 * text is split into an optional "quantity*" prefix, a product code before the first '.', and
 * dot-separated observation codes after it. Each observation code's DESCRICAO is read from
 * CDOBSERVACAOPROD.
 */
using System;
using System.Collections.Generic;
using Draberix.Database; 
using Draberix.Solus;
using Draberix.Class;

namespace SOLNOREN.InfoBarCode
{
    public class BarCodeInfo
    {

        /// <summary>
        /// Observation codes parsed from the text after the product code, in scan order.
        /// </summary>
        private List<int> codeObs = new List<int>();

        public String BarCode;
        public Decimal Count;
        public String Obs;
        /// <summary>
        /// All parsing happens here. Obs stays null when no observation text is found.
        /// </summary>
        public BarCodeInfo(DatabaseConnection aDatabase, String barCode)
        {
            dbUtils Utils = new dbUtils(aDatabase);
            FindProd Find = new FindProd(aDatabase, Utils);
            Prod aProd = new Prod();
            if (Find.BuscaProduto(ref aProd, barCode))
            {
                BarCode = aProd.CodBarra;
                Count = aProd.Qtde;
            }
            else {

                String pCode = String.Empty;

                // For "3*789.12", the prefix "3" becomes the quantity and the lookup is retried
                // with "789.12".
                if (barCode.IndexOf('*') >= 0)
                {
                    pCode = barCode.Substring(0, barCode.IndexOf('*'));
                    if (!String.IsNullOrEmpty(pCode))
                    {
                        Find.QtdeBusca = ConvertValue.ToDecimal(pCode);
                        Count = Find.QtdeBusca;
                        // Drops the prefix and its '*' so that only the code remains.
                        barCode = barCode.Remove(0, pCode.Length + 1);

                        if (Find.BuscaProduto(ref aProd, barCode))
                        {
                            barCode = aProd.CodBarra;
                            Count = aProd.Qtde;

                        }
                    }
                }

                // Handles an empty prefix such as "*789", keeping only the text after the first
                // '*'.
                if (barCode.IndexOf('*') >= 0)
                {
                    barCode = barCode.Substring(barCode.IndexOf('*') + 1);
                }

                // For "789.12.5", pCode becomes "789" and barCode becomes "12.5". BarCode is set
                // to pCode whether or not the lookup finds it.
                if (barCode.IndexOf('.') >= 0)
                {
                    pCode = barCode.Substring(0, barCode.IndexOf('.'));
                    barCode = barCode.Remove(0, pCode.Length + 1);

                    if (!String.IsNullOrEmpty(pCode))
                    {
                        if (Find.BuscaProduto(ref aProd, pCode))
                        {
                            BarCode = pCode;
                            Count = aProd.Qtde;
                        }
                        else
                        {
                            BarCode = pCode;
                        }
                        
                    }
                    else
                    {
                        BarCode = pCode;
                    }
                }
                else
                {
                    // With no '.', the whole remainder is the product code and nothing is left for
                    // observations.
                    BarCode = barCode;
                    barCode = "";
                }

                // Two or more observation codes remain. For "12.5" the loop yields [12, 5].
                if (barCode.IndexOf('.') >= 0)
                {

                    while (barCode.Length > 0)
                    {
                        if (barCode.IndexOf('.') >= 0)
                        {
                            pCode = barCode.Substring(0, barCode.IndexOf('.'));
                            codeObs.Add(ConvertValue.ToInt(pCode));

                            barCode = barCode.Remove(0, pCode.Length + 1);
                        }
                        else
                        {
                            codeObs.Add(ConvertValue.ToInt(barCode));
                            barCode = "";
                        }
                    
                    }

                    if (codeObs.Count > 0)
                    {
                        String cSQL = @"SELECT DESCRICAO FROM CDOBSERVACAOPROD WHERE CODOBSPROD = {0} ";

                        String aObs = String.Empty;

                        for (int i = 0; i <= codeObs.Count - 1; i++)
                        {

                            // The first description starts the text and later ones are joined with
                            // "/". A trailing space is added after each, so "A" and "B" give "A /B
                            // " before trimming.
                            if (String.IsNullOrEmpty(aObs))
                                aObs = aDatabase.SQL(String.Format(cSQL, codeObs[i])).ToString() + " ";
                            else
                                aObs = aObs + "/" + aDatabase.SQL(String.Format(cSQL, codeObs[i])).ToString() + " ";
 
                        }

                        Obs = aObs.Trim();
                    }
                    else {
                        Obs = "";
                    }
                }
                else
                {   
                    // Exactly one observation code remains, or none if the input ended with '.'.
                    if (barCode.Length > 0)
                    {
                        // codeObs has not been filled on this path, so the code is taken from the
                        // remaining text.
                        String cCode = codeObs.Count > 0 ? codeObs[0].ToString() : ConvertValue.ToInt(barCode).ToString();

                        String cSQL = @"SELECT DESCRICAO FROM CDOBSERVACAOPROD WHERE CODOBSPROD = " + cCode;
                        String aObs = aDatabase.SQL(cSQL).ToString().Trim();
                        if (!String.IsNullOrEmpty(aObs))
                        {
                            Obs = aObs;
                        }

                    }
                }

               

                
            }

        }
    }
}
