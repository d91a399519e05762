using System;
using System.Diagnostics;
using System.IO;

namespace SOLNOREN.Impressao
{
    /// <summary>
    /// Classe de gerenciamento da impressão de relatórios em AWR
    /// Essa classe usa os aplicativos:
    /// - ADOWEBREPORT.EXE (Impressão e geração de arquivos em AWR)
    /// 
    /// Sequências de impressão
    /// - exibir(nomeDoArquivo);
    /// - imprimir(porta: 'LPT1');
    /// - geraArquivo(); (saída em Saida)
    /// 
    /// Como utilizar essa classe:
    /// oAwr.Saida = nomeArquivo;
    /// oAwr.NomeRelatorio = "relatorioDeBoasVindas.AWR";
    /// oAwr.Args = new string[]{"2","tal"};
    /// oAwr.geraArquivo()
    /// </summary>
    public class ImpressaoAWR
    {
        #region Parâmetros

        /// <summary>
        /// Both paths are fixed from the working directory when the object is created.
        /// </summary>
        private string pathAplicativoAdo = Directory.GetCurrentDirectory() + "\\ADOWEBREPORT.EXE";
        private string pathReports = Directory.GetCurrentDirectory() + "\\REPORTS\\";
        private string saida;
        private string nomeRelatorio;
        private string pathRelatorio;
        private string[] args;
        private bool encontrouExecutavel;

        #endregion

        #region Propriedades

        public string Saida
        {
            get { return this.saida; }
            set { this.saida = value; }
        }

        /// <summary>
        /// Stores the quoted full path, e.g. "x.awr" becomes "&lt;cwd&gt;\REPORTS\x.awr" in quotes;
        /// the getter never returns the bare name. A null value throws.
        /// </summary>
        public string NomeRelatorio
        {
            set { this.nomeRelatorio = pathReports + value.ToString(); 
                  this.nomeRelatorio = "\"" + this.nomeRelatorio + "\"";}
            get { return this.nomeRelatorio; }
        }

        public string PathRelatorio
        {
            get { return this.pathRelatorio; }
            set { this.pathRelatorio = value; }
        }

        public string[] Args
        {
            get { return this.args; }
            set { this.args = value; }
        }

        /// <summary>
        /// Set once by the constructor; every output method returns false while it is false.
        /// </summary>
        public bool EncontrouExecutavel
        {
            get { return this.encontrouExecutavel; }
            set { this.encontrouExecutavel = value; }
        }

        #endregion

        #region Construtores

        public ImpressaoAWR()
        {
            this.procuraExecutavel();
        }

        #endregion

        #region Métodos

        public bool geraArquivo()
        {
            try
            {
                if (encontrouExecutavel == false)
                {
                    return false;
                }

                // Uses the field, so NomeRelatorio must be set first; a null Args array adds
                // nothing.
                string comando = this.nomeRelatorio + " OUT:" + saida + retornaArgumentos(this.args);
                return executaComando(comando);
            }
            catch
            {
                return false;
            }
        }

        public bool imprimir(string aPorta)
        {
            try
            {
                if (encontrouExecutavel == false)
                {
                    return false;
                }

                // This form adds a space before the argument list, so the arguments follow two
                // spaces.
                string comando = this.NomeRelatorio + " -FILE OUT:" + aPorta + " " + retornaArgumentos(this.args);
                return executaComando(comando);
            }
            catch
            {
                return false;
            }
        }

        public bool exibir(string nomeDoArquivo)
        {
            try
            {
                // Assigned before the executable check, so the name is stored even when the method
                // returns false.
                NomeRelatorio = nomeDoArquivo;

                if (encontrouExecutavel == false)
                {
                    return false;
                }

                string comando = NomeRelatorio + retornaArgumentos(this.args);
                return executaComando(comando);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns "" when osArgs is null instead of throwing.
        /// </summary>
        private String retornaArgumentos(String[] osArgs)
        {
            try
            {
                string comando = "";

                for (int i = 0; i < osArgs.Length; i++)
                {
                    comando += " " + osArgs[i];
                }

                return comando;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Verifica se os executáveis de geração de arquivos estão disponíveis,
        /// caso estejam, disponibiliza o uso das funções de geração de arquivo.
        /// </summary>
        private void procuraExecutavel()
        {
            //Verifica se o aplicativo existe
            if (File.Exists(this.pathAplicativoAdo))
            {
                encontrouExecutavel = true;
            }
        }

        /// <summary>
        /// Executa o ADOWEBREPORT na linha de comando
        /// </summary>
        /// <param name="comando">Comando que será executado</param>
        /// <returns>true se o comando foi iniciado, senão false</returns>
        private bool executaComando(string comando)
        {
            try
            {
                // Returns as soon as the process starts; the exit code is never read.
                Process.Start(this.pathAplicativoAdo, comando);
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion
    }
}
