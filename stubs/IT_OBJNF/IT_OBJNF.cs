// Stand-in for the receipt printer library ("Dual"): loads a printer model; every model prints through the
// IT_ABS.DLL_NF stand-in, which writes to Dual-<port>.txt beside the program.
using System;
using System.Collections.Generic;
using IT_ABS;

namespace IT_OBJNF
{
    public class IT_OBJNF
    {
        static readonly Dictionary<enmImpDual, string> Nomes = new Dictionary<enmImpDual, string>
        {
            { enmImpDual.NULL, "" }, { enmImpDual.DARUMA, "Daruma" }, { enmImpDual.BEMATECH, "Bematech" }, { enmImpDual.EPSON, "Epson" }
        };

        /// <summary>The loaded printer; null until CarregarImpressoraNF.</summary>
        public DLL_NF IT_NF { get; private set; }

        /// <summary>Loads the printer model named as in enmImpDual (e.g. "DARUMA").</summary>
        public void CarregarImpressoraNF(string interpretador)
        {
            enmImpDual modelo;
            if (!Enum.TryParse(interpretador, true, out modelo) || !Nomes.ContainsKey(modelo) || modelo == enmImpDual.NULL)
                throw new ArgumentException("Interpretador de impressora não fiscal desconhecido: '" + interpretador + "'.");
            IT_NF = new DLL_NF(modelo);
        }

        /// <summary>The display name of a model given by its enmImpDual name; "" when there is none.</summary>
        public string getNomeImpressora(string interpretador)
        {
            enmImpDual modelo;
            return Enum.TryParse(interpretador, true, out modelo) && Nomes.ContainsKey(modelo) ? Nomes[modelo] : "";
        }

        /// <summary>The model of a display name; NULL when there is none.</summary>
        public enmImpDual getImpressora(string nome)
        {
            foreach (var par in Nomes) if (par.Value == nome) return par.Key;
            return enmImpDual.NULL;
        }
    }
}
