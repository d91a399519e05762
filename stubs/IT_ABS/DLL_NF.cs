// Stand-in for the receipt printer ("Dual"): what it is told to print goes, one printed line a line, to the text
// file Dual-<port>.txt beside the program; each opening of the port starts a new document with a line of '='.
using System;
using System.Collections.Generic;
using System.IO;

namespace IT_ABS
{
    /// <summary>The printer models (interpreters) that the printer library knows.</summary>
    public enum enmImpDual { NULL, DARUMA, BEMATECH, EPSON }

    /// <summary>The receipt printer that IT_OBJNF.CarregarImpressoraNF loads, 48 columns wide.</summary>
    public class DLL_NF
    {
        /// <summary>Pause between commands that a slow serial printer needs, in milliseconds; a file needs none.</summary>
        public static int DualTimer;

        /// <summary>Lines that a sold item takes: 1 puts description and values on one line, more on two.</summary>
        public static int DualQtdeLinVenda = 2;

        public const int Colunas = 48;
        public static readonly string Separador = new string('=', Colunas);

        public readonly enmImpDual Modelo;
        public string Arquivo { get; private set; }

        public DLL_NF(enmImpDual modelo)
        {
            Modelo = modelo;
        }

        /// <summary>The printer is ready when a model is loaded.</summary>
        public bool StatusImpressora()
        {
            return Modelo != enmImpDual.NULL;
        }

        /// <summary>Opens the port (e.g. COM1) and starts a new document in its file. An empty port does not open.</summary>
        public bool AbrirPorta(string porta)
        {
            Arquivo = null;
            if (string.IsNullOrWhiteSpace(porta) || !StatusImpressora()) return false;
            foreach (char c in "\\/:*?\"<>|") porta = porta.Replace(c, '_');
            Arquivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dual-" + porta.Trim() + ".txt");
            Imprimir(Separador);
            return true;
        }

        public void FecharPorta()
        {
            Arquivo = null;
        }

        public void LinhaAberta(string texto)
        {
            Imprimir((texto ?? "").Replace("\r\n", "\n").Replace('\r', '\n').Split('\n'));
        }

        public void LinhaCentralizada(string texto)
        {
            texto = (texto ?? "").Trim();
            Imprimir(texto.PadLeft((Colunas + texto.Length) / 2));
        }

        public void Traco()
        {
            Imprimir(new string('-', Colunas));
        }

        public void Avanca(int linhas)
        {
            for (int i = 0; i < linhas; i++) Imprimir("");
        }

        public void Lista(List<string> linhas)
        {
            Imprimir(linhas.ToArray());
        }

        public void CabecalhoNF(string cabecalho)
        {
            foreach (string linha in (cabecalho ?? "").Replace("\r", "").Split('\n')) LinhaCentralizada(linha);
            Traco();
        }

        public void Titulo(string titulo)
        {
            LinhaCentralizada(titulo);
            Traco();
        }

        /// <summary>Opens a non-fiscal receipt: the header, then e.g. "Nr. 12".</summary>
        public void AbrirCupom(string titulo, int numero, string cabecalho, bool negrito)
        {
            if (!string.IsNullOrWhiteSpace(cabecalho)) CabecalhoNF(cabecalho);
            LinhaAberta(titulo + " " + numero);
            Traco();
        }

        /// <summary>One sold item: description, quantity and line total, then its note if any.</summary>
        public void VenderItem(string descricao, decimal qtde, decimal total, string obs, bool negrito)
        {
            string qtdeTexto = qtde.ToString("#,##0.###") + " x ";
            if (DualQtdeLinVenda <= 1)
                Imprimir(Colunar(qtdeTexto + descricao, total.ToString("#,##0.00")));
            else
                Imprimir(descricao, Colunar("  " + qtdeTexto, total.ToString("#,##0.00")));
            if (!string.IsNullOrWhiteSpace(obs)) LinhaAberta("  " + obs);
        }

        public void Totaliza(decimal total, bool negrito)
        {
            Traco();
            Imprimir(Colunar("TOTAL", total.ToString("#,##0.00")));
        }

        public void Pagando(string forma, decimal valor, bool negrito)
        {
            Imprimir(Colunar(forma, valor.ToString("#,##0.00")));
        }

        /// <summary>Closes the receipt: its message, the footer when asked, and the paper advance.</summary>
        public void FecharCupom(int avanco, string mensagem, string rodape, bool imprimeRodape, bool negrito)
        {
            Traco();
            if (!string.IsNullOrEmpty(mensagem)) LinhaAberta(mensagem);
            if (imprimeRodape && !string.IsNullOrWhiteSpace(rodape)) LinhaCentralizada(rodape);
            Avanca(avanco);
        }

        static string Colunar(string esquerda, string direita)
        {
            esquerda = esquerda ?? "";
            int largura = Math.Max(Colunas - direita.Length - 1, 0);
            if (esquerda.Length > largura) esquerda = esquerda.Substring(0, largura);
            return esquerda.PadRight(largura) + " " + direita;
        }

        void Imprimir(params string[] linhas)
        {
            if (Arquivo == null) throw new InvalidOperationException("A porta da impressora não está aberta.");
            File.AppendAllLines(Arquivo, linhas);
        }
    }
}
