// Stand-in for the framework's spreading of an order's discount or surcharge over its items (Draberix.Solus).
using System;
using System.Collections.Generic;

namespace Draberix.Solus
{
    /// <summary>What the amount to spread is: a value (PorValor, AcrescimoSobreValor, ValorVenda) or a
    /// percentage of the items' total (PorPercentual, AcrescimoSobrePercentual).</summary>
    public enum tipoValorRateio
    {
        PorValor, AcrescimoSobreValor = PorValor, ValorVenda = PorValor,
        PorPercentual, AcrescimoSobrePercentual = PorPercentual
    }

    public class bsDescontoAcrescimo
    {
        public void ratearDescontoItens(decimal valor, tipoValorRateio tipo, ref List<Prod> itens)
        {
            Ratear(valor, tipo, itens, p => p.Desconto);
        }

        public void ratearAcrescimoItens(decimal valor, tipoValorRateio tipo, ref List<Prod> itens)
        {
            Ratear(valor, tipo, itens, p => p.Acrescimo);
        }

        /// <summary>
        /// Each item takes a share of the amount in proportion to its total (VlrTotal), rounded to cents; the last
        /// item takes what is left, so the shares add up to the amount. Each item's Percent is its share over its
        /// total, as a fraction (0.05 for 5%).
        /// </summary>
        private static void Ratear(decimal valor, tipoValorRateio tipo, List<Prod> itens, Func<Prod, Prod.ValorPercentual> campo)
        {
            decimal total = 0;
            foreach (Prod p in itens) total += p.VlrTotal;
            if (total == 0) return;
            if (tipo == tipoValorRateio.PorPercentual) valor = Math.Round(total * valor / 100, 2, MidpointRounding.AwayFromZero);
            decimal distribuido = 0;
            for (int i = 0; i < itens.Count; i++)
            {
                decimal parte = i == itens.Count - 1 ? valor - distribuido : Math.Round(valor * itens[i].VlrTotal / total, 2, MidpointRounding.AwayFromZero);
                distribuido += parte;
                campo(itens[i]).Value = parte;
                campo(itens[i]).Percent = itens[i].VlrTotal == 0 ? 0 : parte / itens[i].VlrTotal;
            }
        }
    }
}
