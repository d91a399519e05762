// Stand-in for the framework's station parameter file (Draberix.Params): Config.xml beside the program.
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using Draberix.Class;

namespace Draberix.Params
{
    public class ParamItem
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// Keys and values of one XML file, &lt;Config&gt;&lt;Param Key="..." Value="..."/&gt;&lt;/Config&gt;.
    /// A missing file reads as empty and is created by Save.
    /// </summary>
    public class Param
    {
        private readonly string caminho;
        private readonly List<ParamItem> itens = new List<ParamItem>();
        private readonly HashSet<string> editadas = new HashSet<string>();

        public List<ParamItem> Params { get { return itens; } }

        public Param(string caminho) : this(caminho, false) { }

        /// <param name="criptografado">Callers pass false: the file is plain text.</param>
        public Param(string caminho, bool criptografado)
        {
            this.caminho = caminho.Replace('\\', Path.DirectorySeparatorChar);
            if (File.Exists(this.caminho))
                foreach (XElement e in XDocument.Load(this.caminho).Root.Elements("Param"))
                    itens.Add(new ParamItem { Key = (string)e.Attribute("Key"), Value = (string)e.Attribute("Value") });
        }

        private ParamItem Item(string chave)
        {
            return itens.Find(i => i.Key == chave);
        }

        /// <summary>The key's value; empty when the key is missing.</summary>
        public ConvertValue Key(string chave)
        {
            ParamItem i = Item(chave);
            return new ConvertValue(i == null ? null : i.Value);
        }

        /// <summary>The key's value, or the default when the key is missing.</summary>
        public ConvertValue Key(string chave, object padrao)
        {
            ParamItem i = Item(chave);
            return new ConvertValue(i == null ? padrao : i.Value);
        }

        /// <summary>Sets a key, adding it when it is missing. Save writes the file.</summary>
        public void EditKey(string chave, object valor)
        {
            ParamItem i = Item(chave);
            if (i == null) itens.Add(i = new ParamItem { Key = chave });
            i.Value = ConvertValue.ToString(valor);
            editadas.Add(chave);
        }

        public void Save() { Save(false); }

        /// <summary>
        /// Writes the keys edited here over the file as it stands (screens open their own Param, and another may have
        /// saved since), as plain text whatever the flag: every caller reads it back with criptografado false.
        /// </summary>
        public void Save(bool criptografado)
        {
            var arquivo = new Param(caminho);
            foreach (string chave in editadas) arquivo.EditKey(chave, Item(chave).Value);
            var raiz = new XElement("Config");
            foreach (ParamItem i in arquivo.itens)
                raiz.Add(new XElement("Param", new XAttribute("Key", i.Key), new XAttribute("Value", i.Value ?? "")));
            new XDocument(raiz).Save(caminho);
        }
    }
}
