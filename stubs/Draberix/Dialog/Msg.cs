// Stand-in for the framework's message boxes (Draberix.Dialog).
using System;
using System.Windows.Forms;

namespace Draberix.Dialog
{
    public static class Msg
    {
        /// <summary>Shows a message and returns the answer. A test puts its own function here to read the
        /// messages and answer them without a window.</summary>
        public static Func<string, MessageBoxIcon, MessageBoxButtons, DialogResult> Mostrar =
            (texto, icone, botoes) => MessageBox.Show(texto, Application.ProductName, botoes, icone);

        public static void Warning(string texto) { Mostrar(texto, MessageBoxIcon.Warning, MessageBoxButtons.OK); }

        public static void Information(string texto) { Mostrar(texto, MessageBoxIcon.Information, MessageBoxButtons.OK); }

        public static void Error(string texto) { Mostrar(texto, MessageBoxIcon.Error, MessageBoxButtons.OK); }

        public static bool Question(string texto) { return Mostrar(texto, MessageBoxIcon.Question, MessageBoxButtons.YesNo) == DialogResult.Yes; }
    }
}
