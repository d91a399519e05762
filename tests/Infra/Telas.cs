using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Draberix.Dialog;

namespace SOLNOREN.Tests
{
    /// <summary>
    /// Answers the program's modal windows as a user would: while an action runs, each form that opens is
    /// handed, once, to the first answer registered for its type, which fills its controls and closes it.
    /// Messages (Msg) are recorded and answered with Yes/OK.
    /// </summary>
    public sealed class Telas : IDisposable
    {
        private readonly List<KeyValuePair<Type, Action<Form>>> respostas = new List<KeyValuePair<Type, Action<Form>>>();
        private readonly HashSet<Form> vistas = new HashSet<Form>();
        private readonly Timer timer = new Timer { Interval = 50 };
        private readonly Func<string, MessageBoxIcon, MessageBoxButtons, DialogResult> msgAnterior = Msg.Mostrar;

        public List<string> Mensagens { get; } = new List<string>();
        /// <summary>The answer to Msg.Question.</summary>
        public bool RespostaPergunta { get; set; } = true;

        public Telas()
        {
            Msg.Mostrar = (texto, icone, botoes) =>
            {
                Mensagens.Add(texto);
                return botoes == MessageBoxButtons.YesNo ? (RespostaPergunta ? DialogResult.Yes : DialogResult.No) : DialogResult.OK;
            };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || vistas.Contains(f)) continue;
                    var r = respostas.FirstOrDefault(x => x.Key.IsInstanceOfType(f));
                    if (r.Value == null) continue;
                    vistas.Add(f);
                    r.Value(f);
                }
            };
            timer.Start();
        }

        /// <summary>Registers the answer for windows of type T.</summary>
        public Telas Ao<T>(Action<T> resposta) where T : Form
        {
            respostas.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => resposta((T)f)));
            return this;
        }

        /// <summary>A control of a form by its name, searched in all its children.</summary>
        public static T Controle<T>(Form f, string nome) where T : Control
        {
            return (T)f.Controls.Find(nome, true).Single();
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
            Msg.Mostrar = msgAnterior;
        }
    }
}
