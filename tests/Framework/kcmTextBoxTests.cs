using System;
using System.Globalization;
using System.Threading;
using Draberix.Controls;
using Xunit;

namespace SOLNOREN.Tests
{
    /// <summary>The screens read and write their values through kcmTextBox as pt-BR text.</summary>
    public class kcmTextBoxTests
    {
        [Fact]
        public void Valores_lidos_e_escritos_como_texto_ptBR()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            // As the designer code sets them: the typed values first, then the type, then the text.
            var txtTaxa = new kcmTextBox { AsDecimal = 0m, AutoTypeValue = enmAutoTypeValue.Decimal, Text = "1.234,5" };
            var txtNome = new kcmTextBox { AsDateTime = new DateTime(2008, 11, 19), AsDecimal = 0m };
            var txtData = new kcmTextBox { AutoTypeValue = enmAutoTypeValue.Data, Text = "05/03/2024" };

            Assert.Equal(1234.5m, txtTaxa.AsDecimal);
            Assert.Equal(1234, txtTaxa.AsInt);
            Assert.Equal("", txtNome.Text);
            Assert.Equal(new DateTime(2024, 3, 5), txtData.AsDateTime);

            txtTaxa.AmountOfDecimals = 3;
            Assert.Equal("1.234,500", txtTaxa.Text);
            txtTaxa.AsDecimal = -7.5m;
            Assert.Equal("-7,500", txtTaxa.Text);
            txtData.AsDateTime = DateTime.MinValue;
            Assert.Equal("", txtData.Text);
        }
    }
}
