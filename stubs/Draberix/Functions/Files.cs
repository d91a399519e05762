// Stand-in for the framework's text file helper (Draberix.Functions.Files), written from its caller (SOLNOREN.Printer dualReport).
using System.Collections.Generic;
using System.IO;

namespace Draberix.Functions
{
    public static class Files
    {
        /// <summary>The lines of a text file (a print template) into the list.</summary>
        public static void Read(string arquivo, ref List<string> linhas)
        {
            linhas = new List<string>(File.ReadAllLines(arquivo.Replace('\\', Path.DirectorySeparatorChar)));
        }
    }
}
