/*
 * Builds timestamped file names for an order sent to a remote print folder, and moves a file
 * written in the program's startup folder into that folder. The constructor fixes every name once.
 * The caller first writes the file locally at ArquivoOrig, then CopiarArquivo moves it in under a
 * .tmp name and renames it to its final extension. Serializar exposes a native field/value store
 * from PdvSerialize.dll that can write such a file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Draberix.Log_Events;

namespace SOLNOREN.Printer
{
    public class ArquivoRemoto
    {
        public readonly string strId;
        public readonly string Path = System.Windows.Forms.Application.StartupPath + "\\";  
        /// <summary>
        /// The timestamp comes from the current culture's DateTime.Now.ToString(), with slashes,
        /// colons and spaces turned into underscores so it can sit in a file name. It is fixed when
        /// the object is created.
        /// </summary>
        public readonly string DataAtual= System.DateTime.Now.ToString().Replace("/","_").Replace(":","_").Replace(" ","_");
        public readonly string tmpPath;
        public readonly string NomeArquivoOrig;
        public readonly string NomeArquivoTemp;
        public readonly string ArquivoTemp;
        public readonly string ArquivoOrig;
        private LogEvents le = new LogEvents();

        public ArquivoRemoto(int aId, string aPed_Path_Imprime_Remota)
            : this(aId,aPed_Path_Imprime_Remota, "xml")
        {
        }


        public ArquivoRemoto(int aId, string aPed_Path_Imprime_Remota, string extensao)
        {
            this.strId = aId.ToString();

            this.tmpPath = NormalizaPath(aPed_Path_Imprime_Remota);
            this.NomeArquivoOrig = "Ped_" + strId + DataAtual + "." + extensao;
            this.NomeArquivoTemp = "Ped_" + strId + DataAtual + ".tmp";
            this.ArquivoOrig = Path + this.NomeArquivoOrig;
            this.ArquivoTemp = this.tmpPath + this.NomeArquivoTemp;
        }

        public void CopiarArquivo()
        {
            try
            {
                // The file reaches the remote folder under the .tmp name and only then gets its
                // final extension. Any failure, a missing local file included, is logged and not
                // rethrown. If the second move fails, the .tmp file stays behind.
                File.Move(ArquivoOrig, ArquivoTemp);
                File.Move(ArquivoTemp, this.tmpPath + this.NomeArquivoOrig);
            }
            catch (Exception ex)
            {
                le.Save(ex);
            }
        }

        private string NormalizaPath(string Path)
        {
            try 
	        {
                string tmpPath = Path.Trim();
                // Adds a trailing backslash when it is missing. An empty string makes the index
                // throw and null makes Trim throw; in both cases the argument comes back
                // unchanged.
                if (tmpPath[tmpPath.Length - 1] != '\\')
                {
                    return tmpPath + "\\";
                }
                return tmpPath;
	        }
	        catch
	        {
                return Path;
	        }
        }
    }

    public class Serializar
    {
        [System.Runtime.InteropServices.DllImport("PdvSerialize.dll", EntryPoint = "Clear")]
        public static extern bool Clear();

        [System.Runtime.InteropServices.DllImport("PdvSerialize.dll", EntryPoint = "LoadFile")]
        public static extern bool LoadFile(string NomeArquivo);

        [System.Runtime.InteropServices.DllImport("PdvSerialize.dll", EntryPoint = "SaveFile")]
        public static extern bool SaveFile(string NomeArquivo);

        [System.Runtime.InteropServices.DllImport("PdvSerialize.dll", EntryPoint = "setValue")]
        public static extern bool setValue(string Field, string Value);

        [System.Runtime.InteropServices.DllImport("PdvSerialize.dll", EntryPoint = "getValue")]
        public static extern String getValue(string Field);

        [System.Runtime.InteropServices.DllImport("PdvSerialize.dll", EntryPoint = "getFieldName")]
        public static extern string getFieldName(int Index);

        [System.Runtime.InteropServices.DllImport("PdvSerialize.dll", EntryPoint = "getFieldCount")]
        public static extern int getFieldCount();

    }
}
