/*
 * Holds the station's shared state for the whole program: it loads the Config.xml station
 * settings, opens the database connection and builds the helpers that other screens read from
 * these static fields. Carrega_Config_XML has to run before Conectar, because Conectar's parameter
 * loading uses identificadorPV. Conectar fills db, dbu, sqlAst, par, ae, loginUser, IdTelas and
 * bsPedidoComanda, but only when the connection reports Conectado. Alterar_Estoque, TrataPorta,
 * ProdutoPegaPeso and DataEntregaValida read those fields, so they depend on a successful
 * Conectar. NovaTelaDePedido and the four inicia-style helpers read and write Config, saving
 * default keys to the XML file when a key is absent.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Draberix.Database;
using Draberix.Sql_Assistant;
using Draberix.Log_Events;
using Draberix.Solus.Param;
using Draberix.Solus.MovEstoque;
using Draberix.Class;
using Draberix.Params;

using SOLNOREN.VDA;
using IT_OBJNF;
using Draberix.Forms;

namespace SOLNOREN
{
    public static class Global
    {
        /// <summary>
        /// Parâmetros específicos da estação.
        /// </summary>
        public static Param Config;


        public static Draberix.Notify.Notify formNotificar;

        /// <summary>
        /// Stays null until Conectar builds it, and also stays null if the constructor throws,
        /// since that exception is swallowed.
        /// </summary>
        public static Draberix.Database.DatabaseConnection db = null;
        /// <summary>
        /// Created only after db reports Conectado, and used by the other queries here to quote
        /// barcode strings.
        /// </summary>
        public static Draberix.Database.dbUtils dbu = null;
        public static Draberix.Solus.bsLoginSolus.Login SlsLgn;
        /// <summary>
        /// Built during type initialization and tagged with the assembly version, so it is usable
        /// before Conectar has run.
        /// </summary>
        public static Draberix.Log_Events.LogEvents le = new LogEvents(new AssemblyInfo().Version);
        public static Draberix.Solus.Param.Parametros par = null;
        public static Draberix.Solus.MovEstoque.AlterarEstoque ae = null;
        /// <summary>
        /// Stays 0 until Conectar runs, and RetornaIdTelas also returns 0 when its query fails;
        /// every ae.Start call in Alterar_Estoque passes this value.
        /// </summary>
        public static int IdTelas = 0;
        public static Draberix.Sql_Assistant.SqlAssistant sqlAst = null;
        public static bool modelo = false;
        /// <summary>
        /// Set by Carrega_Config_XML from the IdentificadorPV key, which is written as 0 when the
        /// key is missing.
        /// </summary>
        public static int identificadorPV; //Identificador da estação de venda

        #region VARIÁVEIS DE PDV
        /// <summary>
        /// Estrutura que armazena a tabela de preço do pedido atual
        /// </summary>
        public static Draberix.Solus.Structs.stcTabPreco TabelaDePreco = new Draberix.Solus.Structs.stcTabPreco();

        #endregion

        #region VARIÁVEIS de Template

        public struct TemplatePedido
        {
            private bool BAIXAESTOQUE;
            private bool LANCAFINANCEIRO;
            private bool EXIGESENHALANCFIN;
        }

        public static TemplatePedido variaveisDoTemplate = new TemplatePedido();

        #endregion

        //BINA
        public static Draberix.Bina.IT_OBJBINA objBina = null;
        /// <summary>
        /// Only created inside criaBina, right after objBina.
        /// </summary>
        public static Draberix.Bina.IT_OBJBINA.DLLBINA objDllBina = null;
        public static Draberix.Solus.bsLoginSolus.Login loginUser = null;
        public static bool importPedidoComanda = false;
        public static bool solicitaEntregadorAlteraVinculoEntregadorZona;
        public static int codEmpresa = 0;
        public static bool imprimeDuasViass = false;
        public static bsPedidoComanda.bsPedidoComanda bsPedidoComanda;

        /// <summary>
        /// Creates the BINA objects lazily: once objBina is non-null, later calls do nothing. Any
        /// exception is swallowed, so either field can still be null when this returns.
        /// </summary>
        public static void criaBina()
        {
            try
            {
                if (objBina == null)
                {
                    objBina = new Draberix.Bina.IT_OBJBINA();

                    if (objBina != null)
                    {
                        objDllBina = new Draberix.Bina.IT_OBJBINA.DLLBINA();
                    }
                }
            }
            catch { }
        }

        //Carrega os parâmetros da estação
        public static void Carrega_Config_XML()
        {
            // Config.xml is read from the executable's folder, not the current directory, and the
            // four calls below need Config to be set first.
            Config = new Param(Application.StartupPath + @"\Config.xml", false);
            // Each of these helpers adds its key with a default and saves the file if the key is
            // absent, then reads the key back.
            identificadorPV = iniciaIdentificador();
            importPedidoComanda = iniciaImportacaoPedidoComanda();
            solicitaEntregadorAlteraVinculoEntregadorZona = solicitaEntregaddorAlteraVinculoEntregadorZona();
            imprimeDuasViass = imprimeDuasVias();
        }

        
        // Realiza a conexao com o Banco...
        public static void Conectar(string[] Args)
        {
            // A failing constructor is caught here, so db keeps its previous value (null on a
            // first call) and the status check below skips all setup.
            try
            {

                // The argument count picks the constructor overload, and the first three, four or
                // five arguments are passed in order. For example, 4 arguments go to the
                // 4-argument overload, while 0, 1, 2 or 6 or more arguments all use the
                // parameterless one.
                switch (Args.Length)
                {
                    case 5:
                        db = new DatabaseConnection(Args[0], Args[1], Args[2], Args[3], Args[4]);
                        break;
                    case 4:
                        db = new DatabaseConnection(Args[0], Args[1], Args[2], Args[3]);
                        break;
                    case 3:
                        db = new DatabaseConnection(Args[0], Args[1], Args[2]);
                        break;
                    default:
                        db = new DatabaseConnection();
                        break;
                }
            }
            catch { }
            // If the connection is not Conectado, dbu, sqlAst, par, ae, loginUser and
            // bsPedidoComanda keep their earlier values, which are null on a first call.
            if (db != null && db.Status == enmDatabaseStatus.Conectado)
            {
                dbu = new dbUtils(db);
                sqlAst = new SqlAssistant(db);

                // par has to be loaded before ae and bsPedidoComanda, because ae takes its stock
                // type id from par.Vendas and bsPedidoComanda receives par.
                par = AbrirParametros();

                ae = new Draberix.Solus.MovEstoque.AlterarEstoque(db, dbu, par.Vendas.IdCdTipoEstoque, 0, String.Empty, true);

                loginUser = new Draberix.Solus.bsLoginSolus.Login(db, dbu);
                IdTelas = RetornaIdTelas();
                bsPedidoComanda = new bsPedidoComanda.bsPedidoComanda(db, sqlAst, par);
            }
        }

        // faz a movimentacao do estoque...
        public static void Alterar_Estoque(string aCodBarra, decimal aQtde, TipoMovimentacao aTipoMovimentacao, string aObs)
        {
            // Reads the two flags that decide whether the barcode is moved itself or through its
            // component list.
            DataSet ds = db.AsDataset("SELECT COMPOSICAO, EMBALAGEM FROM CDPRODUTOS WHERE CODBARRA = " + dbu.QuotedStr(aCodBarra));

            // The component path runs only when the product row exists and at least one flag is
            // true. An unknown barcode falls to the else branch and is moved as given.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 &&
                (ConvertValue.ToBool("COMPOSICAO", ds) || ConvertValue.ToBool("EMBALAGEM", ds)))
            {
                string strSql = string.Empty;
                // When both flags are true, the composition table is used and the packaging table
                // is ignored.
                if (ConvertValue.ToBool("COMPOSICAO", ds))
                    strSql = "SELECT CODBARRA_PROD, QTDE FROM CDCOMPOSICAO WHERE CODBARRA_COMP = " + dbu.QuotedStr(aCodBarra);
                else
                    strSql = "SELECT CODBARRA_PROD, QTDE FROM CDEMBALAGEM WHERE CODBARRA_EMBAL = " + dbu.QuotedStr(aCodBarra);

                DataSet ds2 = db.AsDataset(strSql);

                if (ds2 != null && ds2.Tables.Count > 0 && ds2.Tables[0].Rows.Count > 0)
                {
                    for (int contComp = 0; contComp <= ds2.Tables[0].Rows.Count - 1; contComp++)
                    {
                        // The quantity per parent unit is scaled by the moved quantity and then
                        // rounded to par.Geral.DigitsQtde decimals. For example, QTDE 0.5 with
                        // aQtde 3 gives 1.5 for that component.
                        decimal Qtde = ConvertValue.ToDecimal("QTDE", contComp, ds2) * aQtde;
                        // ae is shared by all callers, so the current user is copied onto it
                        // before every Start.
                        ae.CodigoUsuario = Draberix.Solus.Usr.Codigo;
                        ae.LoginUsuario = Draberix.Solus.Usr.LoginUsuario;
                        ae.Start(ConvertValue.ToString("CODBARRA_PROD", contComp, ds2), Math.Round(Qtde, par.Geral.DigitsQtde), aObs, aTipoMovimentacao, IdTelas);
                    }
                }
                else
                {
                    // A composite product with no rows moves no stock at all; the case is only
                    // logged.
                    le.Save("O produto composto (embalagem / composição) não possui itens");
                }
            }
            else
            {
                ae.CodigoUsuario = Draberix.Solus.Usr.Codigo;
                ae.LoginUsuario = Draberix.Solus.Usr.LoginUsuario;
                ae.Start(aCodBarra, aQtde, aObs, aTipoMovimentacao, IdTelas);
            }
        }

        private static int RetornaIdTelas()
        {
            try
            {
                // Looks up the screen id registered for the PEDIDOITEM table, and any exception
                // gives 0.
                return db.SQL("SELECT IDTELAS FROM CDTELAS WHERE NOME_TABELA = " + dbu.QuotedStr("PEDIDOITEM")).ToInt();

            }
            catch { return 0; }
        }

        //Abre os parâmetros de sistema.
        private static Draberix.Solus.Param.Parametros AbrirParametros()
        {
            // Sls.Inicialize receives the connection before the Parametros object is built and its
            // groups are opened.
            Draberix.Solus.Sls.Inicialize(db);
            Draberix.Solus.Param.Parametros bsFuncParams = new Draberix.Solus.Param.Parametros(db);
            bsFuncParams.Vendas.Open();
            bsFuncParams.Vendas.Open();
            bsFuncParams.Geral.Open();
            bsFuncParams.PdvGeral.Open();
            bsFuncParams.Financeiro.Open();
            // Loads the identification for this station's id from Config.xml under the "SOLNOREN" name,
            // so Carrega_Config_XML must have run first.
            bsFuncParams.Identificacao.Open(identificadorPV, "SOLNOREN");

            return bsFuncParams;
        }

        /// <summary>
        /// Keeps only the digit characters of the scale port setting and converts them. For
        /// example, "COM3" gives "3" and then 3. It needs par, so Conectar must have run first.
        /// </summary>
        public static int TrataPorta()
        {
            string conjNumeros = "0123456789";
            string porta = "";
            string PedidoPortaBalanca = Global.par.Vendas.PedidoPortaBalanca;

            for (int x = 0; x < PedidoPortaBalanca.Length; x++)
            {
                char charPorta = PedidoPortaBalanca[x];

                if (conjNumeros.IndexOf(charPorta) >= 0)
                {
                    porta = porta + charPorta;
                }
            }

            return (porta).ToInt();
        }

        public static bool ProdutoPegaPeso(string aCodBarra)
        {
            // Returns the product's PEGAR_PESO flag as a bool.
            return db.SQL("SELECT PEGAR_PESO FROM CDPRODUTOS WHERE CODBARRA = " +
                    dbu.QuotedStr(aCodBarra)).ToBool();
        }

        /// <summary>
        /// Função que recebe o valor decimal e trunca para duas caracteres depois da virgula
        /// </summary>
        /// <param name="Valor"></param>
        /// <returns></returns>
        public static decimal TruncarValor(decimal Valor)
        {
            // Works on the text form of the value: it splits on a comma and keeps the first two
            // fraction digits. For example, 12,3456 becomes 12,34. With no comma, or only one
            // fraction digit (12,5), the indexing throws and the original value is returned.
            try
            {
                string valor = Valor.ToString();
                string[] valores = valor.Split(',');
                valores[1] = valores[1].Substring(0, 2);

                return (valores[0] + "," + valores[1]).ToDecimal();
            }
            catch { return Valor; }
        }

        public static bool DataEntregaValida(DateTime aData)
        {
            // The server date is taken at midnight, so any time today passes and any earlier day
            // fails.
            return (aData >= db.DateTimeServer().Date);
        }

        /// <summary>
        /// Verifica, pela configuração da estação, se deve ser usada a nova tela de pedido
        /// </summary>
        /// <returns></returns>
        public static bool NovaTelaDePedido(bool verificaOpcaoAnterior)
        {
            // Both start true, so the user is asked whenever the first-access file exists or
            // verificaOpcaoAnterior is false.
            bool NovaTela = true;
            bool PerguntaNovaTela = true;

            // The first-access marker is looked up in the current directory, not the executable
            // folder, and is deleted once the user answers, so it forces the question only one
            // time.
            if(!File.Exists(Directory.GetCurrentDirectory()+ @"\primeiroAcesso.txt"))
            { 
                if (verificaOpcaoAnterior)
                {
                    PerguntaNovaTela = ((ConvertValue)Config.Key("PerguntaNovamente")).ToBool();
                    NovaTela = ((ConvertValue)Config.Key("UsaNovaTelaPedido")).ToBool();
                }
            }

            // Both answers save UsaNovaTelaPedido together with the user's "ask again" choice
            // before returning.
            if (PerguntaNovaTela)
            {
                SOLNOREN.formConfirmacaoNovaTela telaConfirmacao = new formConfirmacaoNovaTela();

                //Monta a pergunta
                if (telaConfirmacao.Confirmed())
                {
                    Config.EditKey("UsaNovaTelaPedido", true);
                    Config.EditKey("PerguntaNovamente", telaConfirmacao.PerguntarNovamente);
                    Config.Save();

                    if (File.Exists(Directory.GetCurrentDirectory() + @"\primeiroAcesso.txt"))
                        File.Delete(Directory.GetCurrentDirectory() + @"\primeiroAcesso.txt");

                    return true;
                }
                else
                {
                    Config.EditKey("UsaNovaTelaPedido", false);
                    Config.EditKey("PerguntaNovamente", telaConfirmacao.PerguntarNovamente);
                    Config.Save();

                    if (File.Exists(Directory.GetCurrentDirectory() + @"\primeiroAcesso.txt"))
                        File.Delete(Directory.GetCurrentDirectory() + @"\primeiroAcesso.txt");

                    return false;
                }
            }
            else
            {
                // Only reached when the stored PerguntaNovamente was false, so the saved choice is
                // returned without showing the form.
                return NovaTela;
            }
        }

        /// <summary>
        /// Scans Config.Params for the key. If it is absent, it writes 0 and saves the file, so the
        /// read below always finds the key.
        /// </summary>
        private static int iniciaIdentificador()
        {
            ParamItem P = new ParamItem();
            P.Key = "IdentificadorPV";
            bool existe = false;

            //verificar se o parâmetro de identificador de PV existe no arquivo config.xml
            //se o parâmetro existir, atribui valor da chave identificadorPV = identificadorPV setado no XML
            foreach (ParamItem paramItem in Global.Config.Params)
            {
                if (paramItem.Key == "IdentificadorPV")
                {
                    existe = true;
                    break;
                }
            }

            if (!existe)
            {
                Global.Config.EditKey("IdentificadorPV", 0);
                Global.Config.Save();
            }

            int identificadorPV;
            identificadorPV = ((ConvertValue)Config.Key("IdentificadorPV")).ToInt();

            return identificadorPV;
        }

        /// <summary>
        /// Same pattern as iniciaIdentificador, but for ImportPedidoComanda with false as the
        /// default.
        /// </summary>
        private static bool iniciaImportacaoPedidoComanda()
        {
            ParamItem P = new ParamItem();
            P.Key = "ImportPedidoComanda";
            bool existe = false;

            foreach (ParamItem paramItem in Global.Config.Params)
            {
                if (paramItem.Key == "ImportPedidoComanda")
                {
                    existe = true;
                    break;
                }
            }

            if (!existe)
            {
                Global.Config.EditKey("ImportPedidoComanda", false);
                Global.Config.Save();
            }

            bool importPedidoComanda;
            importPedidoComanda = ((ConvertValue)Config.Key("ImportPedidoComanda")).ToBool();

            return importPedidoComanda;
        }

        /// <summary>
        /// Same pattern, with false as the default for
        /// SolicitaEntregadorAlteraVinculoEntregadorZona.
        /// </summary>
        private static bool solicitaEntregaddorAlteraVinculoEntregadorZona()
        {
            ParamItem P = new ParamItem();
            P.Key = "SolicitaEntregadorAlteraVinculoEntregadorZona";
            bool existe = false;

            foreach (ParamItem paramItem in Global.Config.Params)
            {
                if (paramItem.Key == "SolicitaEntregadorAlteraVinculoEntregadorZona")
                {
                    existe = true;
                    break;
                }
            }

            if (!existe)
            {
                Global.Config.EditKey("SolicitaEntregadorAlteraVinculoEntregadorZona", false);
                Global.Config.Save();
            }


            bool solicitaEntregadorAlteraVinculoEntregadorZona;
            solicitaEntregadorAlteraVinculoEntregadorZona = ((ConvertValue)Config.Key("SolicitaEntregadorAlteraVinculoEntregadorZona")).ToBool();

            return solicitaEntregadorAlteraVinculoEntregadorZona;
        }

        /// <summary>
        /// Same pattern with a false default. It is public, so a later call reads Config again
        /// instead of using imprimeDuasViass.
        /// </summary>
        public static bool imprimeDuasVias()
        {
            ParamItem P = new ParamItem();
            P.Key = "ImprimeDuasVias";
            bool existe = false;

            foreach (ParamItem paramItem in Global.Config.Params)
            {
                if (paramItem.Key == "ImprimeDuasVias")
                {
                    existe = true;
                    break;
                }
            }

            if (!existe)
            {
                Global.Config.EditKey("ImprimeDuasVias", false);
                Global.Config.Save();
            }

            bool imprimeDuasVias;
            imprimeDuasVias = ((ConvertValue)Config.Key("ImprimeDuasVias")).ToBool();

            return imprimeDuasVias;
        }
    }
}
