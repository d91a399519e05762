/*
 * Base for print jobs. A subclass calls exibeForm to show frmBaseImpressao, which records the
 * user's choices in the ComDual, ComDualRemota and ComReport flags and in CentralId. Its run
 * override then acts on those flags through its comDual, comDualRemota and comReport overrides.
 * imprimeComAWR launches ADOWEBREPORT.EXE from the current directory on a quoted report path,
 * returning whether the process was started rather than whether printing succeeded.
 */
using Draberix.Database;
using System;
using Draberix.Models;
using System.Windows.Forms;
using Draberix.Class;
using IT_ABS;
using SOLNOREN.Impressao.ENUMERADOS;
using System.Diagnostics;


namespace SOLNOREN.Impressao
{
    public abstract class BaseImpressao
    {
        #region Atributos

        /// <summary>
        /// The three option flags start false and change only when the dialog in exibeForm is
        /// confirmed, so after a cancel they keep their earlier values.
        /// </summary>
        private bool _comDual;
        private bool _comDualRemota;
        private bool _comReport;

        protected DatabaseConnection db;
        /// <summary>
        /// exibeForm sets this to the dialog's parameter text only when that text is non-empty, so
        /// it then holds a string; otherwise it keeps its previous value, null at first.
        /// </summary>
        public object CentralId;

        #endregion

        #region Construtores

        public BaseImpressao(DatabaseConnection oDb)
        {
            db = oDb;
        }

        #endregion

        #region Propriedades

        protected bool ComDual
        {
            get { return _comDual;}
            set	{ _comDual = value;}
        }
        
        protected bool ComDualRemota
        {
            get { return _comDualRemota;}
            set { _comDualRemota = value;}
        }
        
        protected bool ComReport
        {
            get { return _comReport;}
            set { _comReport = value; }
        }

        #endregion

        #region Métodos

        protected abstract bool comDual();
        protected abstract bool comDualRemota();
        protected abstract bool comReport();
        public abstract bool run();

        protected void exibeForm()
        {
            exibeForm(db, string.Empty);
        }

        protected void exibeForm(DatabaseConnection odb, object parametro)
        {
            // Passes the stored db connection, an empty parameter name and form title, and allows
            // all three output options.
            exibeForm(db, parametro, "", true, true, true, "");
        }

        protected void exibeForm(
            DatabaseConnection oDb,
            object parametro, 
            string oNomeParametro, 
            bool permiteDual,
            bool permiteDualRemota,
            bool permiteReport,
            string oTextoForm
        )
        {
            frmBaseImpressao oBaseCarne = new frmBaseImpressao(oDb, parametro, permiteDual, permiteDualRemota, permiteReport);
            oBaseCarne.TextoForm = oTextoForm;
            oBaseCarne.NomeParametro = oNomeParametro;
            // Nothing is copied back when the dialog is not confirmed.
            if (oBaseCarne.Confirmed())
            {
                _comDual = oBaseCarne.ComDual;
                _comDualRemota = oBaseCarne.ComDualRemota;
                _comReport = oBaseCarne.ComReport;
                if (oBaseCarne.txtParametros.Text != "")
                {
                    CentralId = oBaseCarne.txtParametros.Text;
                }
            }
        }

        protected bool imprimeComAWR(bool geraArquivoImp, string pathReport)
        {
            // The single "-1" element is the marker that the three-argument overload reads as no
            // extra arguments.
            return imprimeComAWR(geraArquivoImp, pathReport, new string[] { "-1" });
        }

        protected bool imprimeComAWR(bool geraArquivoImp, string pathReport, String[] args)
        {
            try
            {
                //Variáveis para localizar o aplicativo
                string curDir = System.IO.Directory.GetCurrentDirectory();
                // The executable is looked up in the process's current working directory, so if
                // the working directory has changed this returns false.
                string path = curDir + "\\ADOWEBREPORT.EXE";

                //Verifica se o aplicativo existe
                if (System.IO.File.Exists(path))
                {
                    //Adiciona aspas no caminho do relatório
                    pathReport = "\"" + pathReport + "\"";
                    string argumentos = pathReport;

                    // Only the first element is tested for the marker, so {"-1","x"} adds nothing.
                    // For report C:\r.awr, {"5","x"} gives the command line "C:\r.awr" 5 x with
                    // the path quoted. An empty array adds nothing.
                    if (args.Length > 0 && args[0] != "-1")
                    {
                        argumentos += retornaArgumentos(args);
                    }

                    //Executa o comando na linha de comando
                    System.Diagnostics.Process.Start(path, argumentos);

                    // True means only that Process.Start returned; the call does not wait for the
                    // report program to finish.
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                // Any exception, including one from a null args array, is reported as false.
                return false;
            }
        }

        private String retornaArgumentos(String[] osArgs)
        {
            string comando = "";

            // Each argument gets a leading space and no quoting, so an argument containing spaces
            // reaches the program as several.
            for (int i = 0; i < osArgs.Length; i++)
            {
                comando += " " + osArgs[i];
            }

            return comando;

        }

        #endregion
    }
}
