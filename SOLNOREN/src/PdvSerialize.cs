/*
 * Declares static P/Invoke entry points into the native PdvSerialize.dll for clearing, loading and
 * saving files, setting and getting fields, and listing field names. The class keeps no state, so
 * anything carried between calls lives inside that library.
 */
using System;
using System.Runtime.InteropServices;
namespace SOLNOREN
{
    public class PdvSerialize
    {
        [DllImport("PdvSerialize.dll")]
        public static extern Boolean Clear();

        [DllImport("PdvSerialize.dll")]
        public static extern Boolean LoadFile(string NomeArquivo);

        [DllImport("PdvSerialize.dll")]
        public static extern Boolean SaveFile(string NomeArquivo);

        [DllImport("PdvSerialize.dll")]
        public static extern Boolean setValue(string Field, string Value);

        [DllImport("PdvSerialize.dll")]
        public static extern string getValue(string Field);

        [DllImport("PdvSerialize.dll")]
        public static extern string getFieldName(int Index);

        [DllImport("PdvSerialize.dll")]
        public static extern int getFieldCount();
    }
}
