// Stand-in for the framework's barcode helper (Draberix.Functions.Utils), written from its callers (the credit vouchers).
namespace Draberix.Functions.Utils
{
    public static class CodBarra
    {
        /// <summary>The EAN-13 check digit of the first twelve digits: weights 1 and 3 from the left.</summary>
        public static int getDigitoVerificador(string barra)
        {
            int soma = 0;
            for (int i = 0; i < barra.Length; i++) soma += (barra[i] - '0') * (i % 2 == 0 ? 1 : 3);
            return (10 - soma % 10) % 10;
        }
    }
}
