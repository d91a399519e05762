// Stand-in for the framework's error log (Draberix.Log_Events): lines appended to Log.txt beside the program.
using System;
using System.IO;
using System.Windows.Forms;

namespace Draberix.Log_Events
{
    public class LogEvents
    {
        private readonly string versao;

        public LogEvents() : this("") { }

        public LogEvents(string versao) { this.versao = versao; }

        public void Save(string mensagem) { Escrever(mensagem); }

        public void Save(Exception erro) { Escrever(erro.ToString()); }

        public void Save(string mensagem, Exception erro) { Escrever(mensagem + Environment.NewLine + erro); }

        private void Escrever(string texto)
        {
            try
            {
                File.AppendAllText(Path.Combine(Application.StartupPath, "Log.txt"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + (versao.Length > 0 ? " [" + versao + "] " : " ") + texto + Environment.NewLine);
            }
            catch (IOException) { }
        }
    }
}
