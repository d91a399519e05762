/*
 * Checks clsDesconto: setting either the unit percent or the unit value fills in the other, the
 * net unit price and the totals for the quantity, and only the totals are rounded.
 */
using SOLNOREN.Desconto;
using Xunit;

namespace SOLNOREN.Tests.Vda
{
    /// <summary>SOLNOREN.Desconto clsDesconto: an item's discount and totals.</summary>
    public class DescontoTests
    {
        [Fact]
        public void PercentualEValorDaoODescontoEOsTotais()
        {
            // Price 30, quantity 3, 10%: 3 off each unit, net 27, totals 9, 81 and 90.
            var d = new clsDesconto(30m, 3m) { PercDescUnitario = 10m };
            Assert.Equal(3m, d.VlrDescUnitario);
            Assert.Equal(27m, d.VlrLiquido);
            Assert.Equal(new[] { 9m, 81m, 90m }, new[] { d.TotalDesconto, d.TotalItemDesconto, d.TotalItem });

            d.VlrDescUnitario = 10m;
            // 10 of 30 is 33.3333%, kept to four places; the net 20 times 3 gives 60.
            Assert.Equal(33.3333m, d.PercDescUnitario);
            Assert.Equal(60m, d.TotalItemDesconto);
        }

        [Fact]
        public void SoOsTotaisSaoArredondados()
        {
            var d = new clsDesconto(1m, 3m) { VlrDescUnitario = 0.333m };
            Assert.Equal(0.667m, d.VlrLiquido);
            // 0.333 × 3 = 0.999 and 0.667 × 3 = 2.001, rounded to 1.00 and 2.00.
            Assert.Equal(1.00m, d.TotalDesconto);
            Assert.Equal(2.00m, d.TotalItemDesconto);
        }

        [Fact]
        public void PrecoZeroDeixaOPercentualEmZero()
        {
            var d = new clsDesconto(0m, 2m) { VlrDescUnitario = 5m };
            Assert.Equal(0m, d.PercDescUnitario);
        }
    }
}
