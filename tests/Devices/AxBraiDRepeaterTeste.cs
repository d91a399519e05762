/*
 * Checks that a call raised on the inner control object returned by GetOcx reaches the wrapper's
 * a2DetectPhone event, with the wrapper as sender and the four strings in order.
 */
using AxBraiDRepeater;
using BraiDRepeater;
using Xunit;

namespace SOLNOREN.Tests
{
    public class AxBraiDRepeaterTeste
    {
        [Fact]
        public void ChamadaDetectadaChegaAoEventoDoControleComLinhaENumero()
        {
            using (var bina = new AxBraiDRepeaterX())
            {
                object origem = null;
                IBraiDRepeaterXEvents_a2DetectPhoneEvent chamada = null;
                bina.a2DetectPhone += (s, e) => { origem = s; chamada = e; };

                ((BraiDRepeaterXClass)bina.GetOcx()).DetectarChamada("2", "0", "11", "33334444");

                // The sender must be the wrapper itself, not the inner object.
                Assert.Same(bina, origem);
                Assert.Equal(new[] { "2", "0", "11", "33334444" }, new[] { chamada.line, chamada.tipo, chamada.dDD, chamada.phone });
            }
        }
    }
}
