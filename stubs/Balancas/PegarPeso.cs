// Stand-in for the scale (library Balancas): the weight on the scale is the number in Balanca.txt beside the
// program (e.g. "1,250"; no file is an empty scale).
using System;
using System.Globalization;
using System.IO;

namespace Balancas
{
    /// <summary>The scale's model, as numbered by the setting PedidoTipoBalanca; the stand-in weighs alike for all.</summary>
    public enum _ModeloBalanca { }

    public static class PegarPeso
    {
        public static string Arquivo => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Balanca.txt");

        static int portaAberta;

        /// <summary>Opens the scale on serial port number porta (3 for COM3).</summary>
        public static void AbrirPorta(int porta, int tentativas, _ModeloBalanca modelo)
        {
            if (porta <= 0) throw new IOException("Porta da balança inválida: " + porta + ".");
            portaAberta = porta;
        }

        /// <summary>Reads the weight on the scale, in kg.</summary>
        public static void Capturar(out decimal peso)
        {
            if (portaAberta == 0) throw new InvalidOperationException("A porta da balança não está aberta.");
            string texto = File.Exists(Arquivo) ? File.ReadAllText(Arquivo).Trim().Replace(',', '.') : "";
            peso = texto == "" ? 0 : decimal.Parse(texto, CultureInfo.InvariantCulture);
        }

        public static void FecharPorta()
        {
            portaAberta = 0;
        }
    }
}
