// Stand-in for the caller-ID device ("bina"): a call is reported when a caller hands it to Chamar, or when a line
// with the number is added to Bina.txt beside the program (read every half second while the device runs).
using System;
using System.IO;
using System.Windows.Forms;

namespace IT_ABS
{
    public class DLL_BINA
    {
        public delegate void DetectCallHandler(object sender, DLL_BINAEventArgs e);

        public class DLL_BINAEventArgs : EventArgs
        {
            /// <summary>The caller's number as the customers' phones are kept (VW_FONESCLIENTES.FONE): its digits only.</summary>
            public readonly string formatedPhone;

            public DLL_BINAEventArgs(string formatedPhone)
            {
                this.formatedPhone = formatedPhone;
            }
        }

        /// <summary>Called for each call detected while the device runs, is active and is not busy.</summary>
        public DetectCallHandler Detect;

        /// <summary>While busy (an order is being taken), calls that come in are ignored.</summary>
        public bool Ocupado { get; set; }

        public string MsgErro { get; private set; } = "";

        public static string Arquivo => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Bina.txt");

        Timer leitura;
        bool ativa;

        /// <summary>Starts the device: from now on it reads the calls that come into Bina.txt.</summary>
        public bool Run()
        {
            try
            {
                if (leitura == null)
                {
                    leitura = new Timer { Interval = 500 };
                    leitura.Tick += (s, e) => LerArquivo();
                }
                leitura.Start();
                return true;
            }
            catch (Exception ex)
            {
                MsgErro = ex.Message;
                return false;
            }
        }

        public void Active() { ativa = true; }

        public void Deactive() { ativa = false; }

        public void Stop()
        {
            if (leitura != null) leitura.Stop();
        }

        /// <summary>A call comes in from the given number, e.g. "(11) 3333-4444".</summary>
        public void Chamar(string numero)
        {
            string digitos = "";
            foreach (char c in numero ?? "") if (char.IsDigit(c)) digitos += c;
            if (leitura == null || !leitura.Enabled || !ativa || Ocupado || digitos == "" || Detect == null) return;
            Detect(this, new DLL_BINAEventArgs(digitos));
        }

        void LerArquivo()
        {
            if (!File.Exists(Arquivo)) return;
            string[] chamadas;
            try
            {
                chamadas = File.ReadAllLines(Arquivo);
                File.Delete(Arquivo);
            }
            catch (IOException) { return; }
            foreach (string numero in chamadas) Chamar(numero);
        }
    }
}
