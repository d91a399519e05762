/*
 * Checks BarCodeInfo, which splits input shaped as quantity*code.obs.obs into the product code, a
 * quantity and the text of the observation codes looked up in CDOBSERVACAOPROD.
 */
using SOLNOREN.InfoBarCode;
using Xunit;

namespace SOLNOREN.Tests.Vda
{
    /// <summary>SOLNOREN.InfoBarCode BarCodeInfo: typed or scanned input gives code, quantity and notes.</summary>
    public class InfoBarCodeTests
    {
        static Draberix.Database.DatabaseConnection Dados()
        {
            var db = Banco.Novo();
            db.Executar("INSERT INTO CDPRODUTOS (CODBARRA, CODPROD, DESCRICAO, PRECOVEND) VALUES ('789', 1, 'PIZZA', 30)");
            db.Executar("INSERT INTO CDOBSERVACAOPROD (CODOBSPROD, DESCRICAO) VALUES (1, 'SEM CEBOLA'), (3, 'BEM PASSADA')");
            return db;
        }

        [Fact]
        public void QuantidadeCodigoEObservacoes()
        {
            // 2 is the quantity before the *, 789 the code, and 1 and 3 the observations, whose
            // descriptions are joined with " /".
            var b = new BarCodeInfo(Dados(), "2*789.1.3");
            Assert.Equal("789", b.BarCode);
            Assert.Equal(2m, b.Count);
            Assert.Equal("SEM CEBOLA /BEM PASSADA", b.Obs);
        }

        [Fact]
        public void SemQuantidadeValeUm()
        {
            var db = Dados();
            var b = new BarCodeInfo(db, "789.3");
            Assert.Equal(new object[] { "789", 1m, "BEM PASSADA" }, new object[] { b.BarCode, b.Count, b.Obs });

            b = new BarCodeInfo(db, "789");
            // Without a * the quantity is 1, and with no observation codes Obs stays null.
            Assert.Equal(new object[] { "789", 1m, null }, new object[] { b.BarCode, b.Count, b.Obs });
        }

        [Fact]
        public void CodigoInexistenteFicaComoDigitado()
        {
            // 999 has no product row, yet the code and the quantity still come from the input.
            var b = new BarCodeInfo(Dados(), "5*999");
            Assert.Equal(new object[] { "999", 5m }, new object[] { b.BarCode, b.Count });
        }
    }
}
