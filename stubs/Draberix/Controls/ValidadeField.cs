// Stand-in for the framework's check of required fields (Draberix.Controls), written from its callers.
using System.Collections.Generic;
using System.Windows.Forms;
using Draberix.Dialog;

namespace Draberix.Controls
{
    /// <summary>Collects the fields of a screen that are missing, and tells the user of them all at once.</summary>
    public class ValidadeField
    {
        private readonly List<KeyValuePair<Control, string>> faltando = new List<KeyValuePair<Control, string>>();

        /// <summary>Notes the field as missing when falta is true.</summary>
        public void Add(Control campo, string descricao, bool falta)
        {
            if (falta) faltando.Add(new KeyValuePair<Control, string>(campo, descricao));
        }

        /// <summary>True when a field is missing: a warning lists them under the title, and the first takes the focus.</summary>
        public bool Exec(string titulo)
        {
            if (faltando.Count == 0) return false;
            var texto = titulo;
            foreach (var f in faltando) texto += "\n" + f.Value;
            Msg.Warning(texto);
            faltando[0].Key.Select();
            return true;
        }
    }
}
