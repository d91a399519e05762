// Stand-in for the framework's serializer (Draberix.Serialization.Srl), written from its caller (SOLNOREN.Printer clsImprimirDelivery):
// an object saved as XML to a file, as the print packets of the remote printing are.
using System.IO;
using System.Runtime.Serialization;

namespace Draberix.Serialization
{
    public static class Srl
    {
        public static void Serialize(string arquivo, object objeto)
        {
            using (var saida = File.Create(arquivo.Replace('\\', Path.DirectorySeparatorChar)))
                new DataContractSerializer(objeto.GetType()).WriteObject(saida, objeto);
        }
    }
}
