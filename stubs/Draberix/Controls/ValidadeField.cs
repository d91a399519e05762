// Stand-in for the framework's check of required fields (Draberix.Controls): collects the fields that are missing and
// warns of them all in one message.
using System.Collections.Generic;
using System.Windows.Forms;
using Draberix.Dialog;

namespace Draberix.Controls
{
    public class ValidadeField
    {
        private readonly List<KeyValuePair<Control, string>> faltando = new List<KeyValuePair<Control, string>>();

        /// <summary>Records the field as missing, with its message, when falta is true.</summary>
        public void Add(Control campo, string mensagem, bool falta)
        {
            if (falta) faltando.Add(new KeyValuePair<Control, string>(campo, mensagem));
        }

        /// <summary>True when a field is missing: then the title and the missing fields' messages are shown and the
        /// first missing field gets the focus.</summary>
        public bool Exec(string titulo)
        {
            if (faltando.Count == 0) return false;
            var linhas = new List<string> { titulo };
            foreach (var f in faltando) linhas.Add(f.Value);
            Msg.Warning(string.Join("\n", linhas));
            faltando[0].Key.Select();
            return true;
        }
    }
}
