/*
 * Prints a delivery order in one of three ways: on a non-fiscal receipt printer through the
 * IT_OBJNF driver, through an external custom report program, or by dropping a file for remote
 * printing. The constructor opens the parameter groups. Each print method first calls
 * verificaImprimeLocalmente, which fills the shared fields (port, printer model, line count,
 * custom report path, remote print settings) from the terminal's Config.xml or from the database.
 * ImprimirDual reads the order, items, client, payment titles and sellers and sends them to the
 * printer in receipt order. ImprimirRemota writes a file that ArquivoRemoto moves into the remote
 * print folder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Draberix.Database;
using Draberix.Solus.Param;
using Draberix.Forms;
using Draberix.Log_Events;
using IT_OBJNF;
using Draberix.Solus;
using Draberix.Params;
using Draberix.Dialog;
using System.Windows;
using System.Diagnostics;
using System.Windows.Forms;
using SOLNOREN.Desconto;
using SOLNOREN.VDA;
using Draberix.Class;
using System.Data;
using System.Threading;

namespace SOLNOREN.Printer
{
    public class clsImprimirDelivery
    {
        private int idOrigem;
        private int _Codigo = 0;
        private DatabaseConnection db = null;
        private dbUtils dbu = null;
        private Parametros par = null;
        private Progress progresso = null;
        private LogEvents le = new LogEvents();
        /// <summary>
        /// These settings are shared by the print methods and are overwritten on each
        /// verificaImprimeLocalmente call. The initial values stay only if that method fails before
        /// reaching them. qtdeLinhasItem ends up in the driver's DualQtdeLinVenda.
        /// </summary>
        private Boolean usaImpressaoDefault = true;
        private string pathPedPersonalizado = "";
        private string portaImpressao = "";
        private string itImpressao = "";
        private int qtdeLinhasItem = 2;

        private Boolean usaCMT = false;
        private string pathImpRemota = "";


        /// <summary>
        /// Vendas, Geral and PdvGeral are opened here because the other methods read them without
        /// opening them.
        /// </summary>
        public clsImprimirDelivery(int aCodigo, DatabaseConnection aDatabase, dbUtils aDbUtils, int idOrigem)
        {
            _Codigo = aCodigo;

            db = aDatabase;
            dbu = aDbUtils;

            par = new Parametros(aDatabase);

            par.Geral.Open();
            par.Vendas.Open();
            par.PdvGeral.Open();

            this.idOrigem = idOrigem;
        }

        

        /// <summary>
        /// Creates and shows a new window sized for Maximo steps and replaces the reference. Any
        /// previous window must therefore be closed first, as ImprimirDual does in its finally
        /// blocks.
        /// </summary>
        private void CriaProgresso(int Maximo)
        {
            progresso = new Progress(Maximo);
            progresso.Show();
        }

        

        /// <summary>
        /// Only shows the current progress window again when one exists. An exception from it is
        /// logged so the print run is not interrupted.
        /// </summary>
        private void IncrementaProgresso()
        {
            if (progresso != null)
            {
                try
                {
                    progresso.Show();
                }
                catch (Exception ex)
                {
                    le.Save(ex);
                }
            }
        }
        /// <summary>
        /// Cuts to two decimals without rounding, by splitting the culture-formatted text on a
        /// comma: 12,345 becomes 12,34. The value comes back unchanged when the text has no comma
        /// (a culture using a period, or a whole number like 12) or when the fraction has one
        /// digit, such as 12,3. Each of these cases throws into the catch.
        /// </summary>
        public decimal TruncarValor(decimal Valor)
        {
            try
            {
                string aValor = Valor.ToString();
                string[] valores = aValor.Split(',');
                valores[1] = valores[1].Substring(0, 2);

                return ConvertValue.ToDecimal(valores[0] + "," + valores[1]);
            }
            catch
            {
                return Valor;
            }
        }
        /// <summary>
        /// The bar code is quoted with QuotedStr before it goes into the SQL, and the CELULAR
        /// column is read as a boolean.
        /// </summary>
        public bool isCelular(string codbarra)
        {
            return db.SQL("SELECT CELULAR FROM CDPRODUTOS WHERE CODBARRA = " + this.dbu.QuotedStr(codbarra)).ToBool();
        }
        /// <summary>
        /// With no matching row, the result is a fresh clsDadosCelular with default values, never
        /// null.
        /// </summary>
        public clsDadosCelular getDadosCelular(int codpedido, int codpedidoitem)
        {
            clsDadosCelular dados = new clsDadosCelular();

            string sql = "SELECT * FROM DADOS_CELULAR WHERE CODPEDIDO = "+codpedido.ToString() + " AND CODPEDIDOITEM = " +codpedidoitem.ToString();
            DataSet ds = db.AsDataset(sql);

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                dados.Celular = ConvertValue.ToString("NUMERO", ds);
                dados.CodBarra = ConvertValue.ToString("CODBARRA", ds);
                dados.CodPedido = ConvertValue.ToInt("CODPEDIDO", ds);
                dados.CodPedidoItem = ConvertValue.ToInt("CODPEDIDOITEM", ds);
                dados.Iccid = ConvertValue.ToString("ICCID", ds);
                dados.Imei = ConvertValue.ToString("IMEI", ds);
                dados.Plano = ConvertValue.ToInt("CODPACOTESVENDAS", ds);


            }
            return dados;
        }
        /// <summary>
        /// Settings come from the database parameters unless Config.xml in the startup folder has
        /// UsaImpressoraLocal true. In that case port, printer model, line count, custom report
        /// path and ImpressaoDefault come from the file. usaCMT and pathImpRemota are taken from
        /// the database first and replaced by the file's UsaCMT and PathImpressaoRemota only when
        /// ConfigCMTDefault is false. The early return keeps the database values below from
        /// overwriting the local ones. Any exception is logged, and the fields keep whatever was
        /// assigned before it.
        /// </summary>
        private void verificaImprimeLocalmente()
        {
            try
            {
                //verificação se o terminal tem configuração local
                Param param = new Param(Application.StartupPath + "\\" + "Config" + ".xml", false);

                usaCMT = par.Vendas.UsaCMT;
                pathImpRemota = par.Geral.PathImpRemota;

                if (param != null)
                {
                    if (((ConvertValue)param.Key("UsaImpressoraLocal")).ToBool())
                    {
                        portaImpressao = ((ConvertValue)param.Key("PortaImpressao")).ToString();
                        itImpressao = ((ConvertValue)param.Key("ItImpressao")).ToString();
                        qtdeLinhasItem = ((ConvertValue)param.Key("QtdeLinhasImp")).ToInt();
                        pathPedPersonalizado = ((ConvertValue)param.Key("ArquivoPersonalizado")).ToString();
                        usaImpressaoDefault = ((ConvertValue)param.Key("ImpressaoDefault")).ToBool();

                        if (!((ConvertValue)param.Key("ConfigCMTDefault")).ToBool())
                        {
                            usaCMT = ((ConvertValue)param.Key("UsaCMT")).ToBool();
                            pathImpRemota = ((ConvertValue)param.Key("PathImpressaoRemota")).ToString();
                        }
                        return;
                    }
                }
                portaImpressao = par.Vendas.PedidoItPorta;
                itImpressao = par.Vendas.PedidoInterImprNF;
                qtdeLinhasItem = par.Vendas.DualQtdeLinha;
                pathPedPersonalizado = par.Vendas.PathPedPersonalizado;
                usaImpressaoDefault = !par.Vendas.UsaPedPersonalizado;
            }
            catch (Exception ex) { le.Save("Houve uma falha ao tentar verificar o local de impressão!", ex); }
        }
        /// <summary>
        /// Returns true when a print was started or finished, and false after showing a warning or
        /// logging a failure. With usaImpressaoDefault false, it hands the order to
        /// ADOWEBREPORT.EXE. Otherwise it loads the order into cls_PedidoPropostaItem objects under
        /// one progress window, closes it, and prints the receipt under a second one. Exceptions
        /// inside the default branch reach the caller; its finally blocks only close the open
        /// progress window.
        /// </summary>
        public Boolean ImprimirDual()
        {
            // The DLL is checked as a relative path, so KCMSW32.dll must be in the current working
            // directory. Without it nothing is printed and false is returned.
            if (System.IO.File.Exists("KCMSW32.dll"))
            {
                verificaImprimeLocalmente();
                if (!usaImpressaoDefault)
                {
                    try
                    {
                        string thisApp = System.IO.Directory.GetCurrentDirectory();
                        
                        string adoWebReport = thisApp + "\\ADOWEBREPORT.EXE";

                        if (System.IO.File.Exists(adoWebReport))
                        {
                            // The report path is wrapped in quotes so spaces survive as one
                            // argument. Example: path C:\Rel\Ped.rpt, port LPT1 and order 42 give
                            // "C:\Rel\Ped.rpt" -FILE OUT:LPT1 42.
                            pathPedPersonalizado = "\""+pathPedPersonalizado+"\"";
                            string configDefault = pathPedPersonalizado + " -FILE OUT:" + portaImpressao + " " + _Codigo.ToString();

                            // The process is only started, not awaited, so true means the launch
                            // did not throw, not that the report printed.
                            Process.Start(adoWebReport, configDefault);
                            
                            return true;
                        }
                        else
                        {
                           Msg.Warning("Não foi encontrado o aplicativo " + adoWebReport + "!\nEste aplicativo é necessário para impressão de relatórios personalizados!");
                            return false;
                        }
                    }
                    catch (Exception ex)
                    {
                        le.Save("Houve uma falha ao tentar imprimir um pedido com relatório personalizado!", ex);
                        return false;
                    }
                }
                else
                {
                    decimal vlrTotal = 0;
                    decimal vTroco = 0;
                    string NomeCliente = string.Empty;

                    List<cls_PedidoPropostaItem> _ListaItem = new List<cls_PedidoPropostaItem>();

                    if (_Codigo != 0)
                    {
                        // Both queries run before the header is checked. dsTits holds the order's
                        // financial entries with IDLANCTELAS 'P' and TIPOTRANS 'C', ordered by due
                        // date; each later becomes one payment line.
                        DataSet ds = db.AsDataset("SELECT CODCLI, CODFORMA, VLRTOTAL, VLRPAGO, TROCO, VLRPGTOTXENTREGA, OBS FROM PEDIDO WHERE CODPEDIDO = " + _Codigo.ToString(), "PEDIDO");
                        DataSet dsTits = db.AsDataset("SELECT F.CODFORMA, F.DESCRICAO, L.DTVENC, L.VLRTITULO FROM PEDIDO P INNER JOIN LANC_FIN L ON (L.IDREF = P.CODPEDIDO AND L.IDLANCTELAS = 'P') INNER JOIN CDFORMAPGTO F ON (F.CODFORMA = L.CODFORMA) WHERE P.CODPEDIDO = " + _Codigo.ToString() + " AND L.TIPOTRANS = 'C' ORDER BY L.DTVENC ");

                        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            int aCodCli = ConvertValue.ToInt("CODCLI", ds);

                            DataSet dsCli = db.AsDataset("SELECT CODCLI, RAZAOSOCIAL, ENDENTRG, BAIRROENTRG, CIDADEENTRG, ESTADOENTRG, FONE, COMPLEMENTO, REFERENCIAENDERECO FROM CDCLIENTES WHERE CODCLI = " + aCodCli.ToString(),"CDCLIENTES");
                            // Counts every order of this client whose STATUS is not CA, the
                            // current one included when it qualifies. The count is printed near
                            // the end of the receipt.
                            int qtdePedidosRealizados = db.SQL(" SELECT COUNT(*) FROM PEDIDO WHERE CODCLI = " + ConvertValue.ToString("CODCLI", ds) + " AND STATUS <> 'CA'").ToInt();
                            DataSet vendedorDs = db.AsDataset(" SELECT DISTINCT V.CODVENDEDOR, C.NOME FROM PEDIDOITEM P INNER JOIN CDVENDEDORES V ON V.CODVENDEDOR = P.CODVENDEDOR INNER JOIN CDCOLABORADORES C ON C.IDCDCOLABORADORES = V.IDCDCOLABORADORES WHERE P.CODPEDIDO = " + _Codigo.ToString());

                            vlrTotal = ConvertValue.ToDecimal("VLRTOTAL", ds);
                            vTroco = ConvertValue.ToDecimal("TROCO", ds);
                            // With Truncar_Vlr_Prod set, the total sent to Totaliza is truncated
                            // to two decimals, the same way each item total is.
                            if (par.Vendas.Truncar_Vlr_Prod)
                            {
                                vlrTotal = TruncarValor(vlrTotal);
                            }

                            DataSet ds1 = db.AsDataset(" SELECT PI.CODBARRA, PI.CODGENERO, PI.CODGRUPO, PI.CODPEDIDOITEM, PI.CODSUBGRUPO, PI.CODVENDEDOR, PI.PRECOCUST, PI.DESCRICAO, "
                                                        + " PI.OBS, PI.PERACRES, PI.PERDESC, PI.PRECOVEND, PI.QTDE, "
                                                        + " PI.TOTALITEM, PI.UNIDADE, PI.VLRACRES, PI.VLRDESC, P.VLRPGTOTXENTREGA "
                                                        + " FROM PEDIDOITEM PI INNER JOIN PEDIDO P ON PI.CODPEDIDO = P.CODPEDIDO "
                                                        + " WHERE PI.CODPEDIDO = " + _Codigo.ToString(), "PEDIDOITEM");

                            if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
                            {
                                // One step per item row; the loop shows the window again for each
                                // row.
                                CriaProgresso(ds1.Tables[0].Rows.Count);
                                try
                                {
                                    for (int y = 0; y <= ds1.Tables[0].Rows.Count - 1; y++)
                                    {
                                        IncrementaProgresso();
                                       
                                        cls_PedidoPropostaItem it = new cls_PedidoPropostaItem(this.db, this.dbu);

                                        it.CodBarra = ConvertValue.ToString("CODBARRA", y, ds1);
                                        it.CodGenero = ConvertValue.ToInt("CODGENERO", y, ds1);
                                        it.CodGrupo = ConvertValue.ToInt("CODGRUPO", y, ds1);
                                        it.CodPedidoProposta = _Codigo;
                                        it.CodPedidoPropostaItem = ConvertValue.ToInt("CODPEDIDOITEM", y, ds1);
                                        it.CodSubGrupo = ConvertValue.ToInt("CODSUBGRUPO", y, ds1);
                                        it.CodVendedor = ConvertValue.ToInt("CODVENDEDOR", y, ds1);
                                        it.Custo = ConvertValue.ToDecimal("PRECOCUST", y, ds1);
                                        it.Descricao = ConvertValue.ToString("DESCRICAO", y, ds1);
                                        it.Obs = ConvertValue.ToString("OBS", y, ds1);
                                        it.PercAcrescimo = ConvertValue.ToDecimal("PERACRES", y, ds1);
                                        it.PrecoVend = ConvertValue.ToDecimal("PRECOVEND", y, ds1);
                                        it.Qtde = ConvertValue.ToDecimal("QTDE", y, ds1);
                                        it.Desconto.VlrDescUnitario = ConvertValue.ToDecimal("VLRDESC", y, ds1);
                                        it.TotalItem = ConvertValue.ToDecimal("TOTALITEM", y, ds1);
                                        it.Unidade = ConvertValue.ToString("UNIDADE", y, ds1);
                                        it.VlrAcrescimo = ConvertValue.ToDecimal("VLRACRES", y, ds1);
                                        // Each item adds two more queries: one for the product
                                        // flag and one for its cell phone data, which is later
                                        // listed under the client block.
                                        it.blnCelular = this.isCelular(it.CodBarra);
                                        it.DadosCelular = this.getDadosCelular(it.CodPedidoProposta, it.CodPedidoPropostaItem);
                                        if (par.Vendas.Truncar_Vlr_Prod)
                                        {
                                            it.TotalItem = TruncarValor(it.TotalItem);
                                        }
                                        _ListaItem.Add(it);
                                    }
                                }
                                finally
                                {
                                    // Closes the first progress window before the second one is created.
                                    progresso.Close();
                                    Application.DoEvents();
                                }
                            }

                            if (_ListaItem.Count > 0)
                            {
                                CriaProgresso(10);
                                try
                                {
                                    // Settings are read again here, so changes to Config.xml or
                                    // the parameters since the first read apply to the printer
                                    // calls below.
                                    verificaImprimeLocalmente();
                                    IncrementaProgresso();

                                    Application.DoEvents();

                                    // These are static driver settings, assigned before the
                                    // IT_OBJNF instance is created and loaded.
                                    IT_ABS.DLL_NF.DualTimer = 0;
                                    IT_ABS.DLL_NF.DualQtdeLinVenda = qtdeLinhasItem;
                                    IT_OBJNF.IT_OBJNF IT_OBJNF = new IT_OBJNF.IT_OBJNF();

                                    // Calls follow this order: load the model named by
                                    // itImpressao, open portaImpressao, then open the receipt with
                                    // the order number and the non-fiscal header before any item
                                    // is sent.
                                    IT_OBJNF.CarregarImpressoraNF(itImpressao);
                                    IncrementaProgresso();

                                    IT_OBJNF.IT_NF.AbrirPorta(portaImpressao);
                                    IncrementaProgresso();

                                    IT_OBJNF.IT_NF.AbrirCupom("Nr.", _Codigo, par.PdvGeral.CabecalhoNaoFiscal, false);
                                    Thread.Sleep(100);
                                    IncrementaProgresso();

                                    for (int y = 0; y <= _ListaItem.Count - 1; y++)
                                    {
                                        // The value sent is quantity times unit price, not
                                        // TOTALITEM, so item truncation does not reach the printed
                                        // lines: 3 units at 2,50 go out as 7,50. The item OBS
                                        // travels with each item.
                                        IT_OBJNF.IT_NF.VenderItem(_ListaItem[y].Descricao, _ListaItem[y].Qtde, _ListaItem[y].Qtde * _ListaItem[y].PrecoVend, _ListaItem[y].Obs, false);
                                        Thread.Sleep(100);
                                    }

                                    string Obs = ConvertValue.ToString("OBS", ds);
                                    if (Obs.Trim() != string.Empty)
                                    {
                                        IncrementaProgresso();
                                        IT_OBJNF.IT_NF.Avanca(1);
                                        IT_OBJNF.IT_NF.LinhaAberta("Observacao: ");
                                        IT_OBJNF.IT_NF.Avanca(1);
                                        IT_OBJNF.IT_NF.LinhaAberta(Obs);
                                    }
                                    Thread.Sleep(100);
                                    decimal vltxEntrega = ConvertValue.ToDecimal("VLRPGTOTXENTREGA", ds);

                                    IT_OBJNF.IT_NF.LinhaAberta("");

                                    if (vltxEntrega > 0)
                                    {
                                        IT_OBJNF.IT_NF.LinhaAberta("");
                                        // Printed only for a positive fee. The label is padded to
                                        // 16 characters and the amount right-aligned in 32, giving
                                        // a 48-character line. A fee of 5 shows as R$ 5.00 or R$
                                        // 5,00, depending on the culture's separator.
                                        IT_OBJNF.IT_NF.LinhaAberta(ConvertValue.ToString("[+]Tx.Entrega:", 16, ' ') + ConvertValue.ToString("R$ " + vltxEntrega.ToString("#,##0.00"), 32, HorizontalAlignment.Right));
                                    }
                                    
                                    IncrementaProgresso();
                                    IT_OBJNF.IT_NF.Avanca(1);

                                    // vlrTotal comes from PEDIDO.VLRTOTAL (truncated if
                                    // configured), not from the sum of the printed lines, so the
                                    // two can differ.
                                    IT_OBJNF.IT_NF.Totaliza(vlrTotal, false);
                                    Thread.Sleep(100);
                                    Thread.Sleep(100);
                                    IncrementaProgresso();

                                    IT_OBJNF.IT_NF.Avanca(1);
                                    if (dsTits != null && dsTits.Tables.Count > 0 && dsTits.Tables[0].Rows.Count > 0)
                                    {
                                        for (int i = 0; i <= dsTits.Tables[0].Rows.Count - 1; i++)
                                        {
                                            // Each title prints as the payment description, a
                                            // dash, and the due date as the day number plus the
                                            // current culture's abbreviated month name.
                                            string FormaPagto = ConvertValue.ToString("DESCRICAO", i, dsTits) + " - " + ConvertValue.ToDateTime("DTVENC", i, dsTits).ToString("d-MMM");
                                            decimal vlrTit = ConvertValue.ToDecimal("VLRTITULO", i, dsTits);
                                            IT_OBJNF.IT_NF.Pagando(FormaPagto, vlrTit, false);
                                        }
                                    }
                                    
                                    // Change is always sent as a final payment line, even when
                                    // TROCO is zero.
                                    IT_OBJNF.IT_NF.Pagando("Troco", vTroco, false);
                                    Thread.Sleep(100);



                                    List<clsDadosCelular> celulares = new List<clsDadosCelular>();
                                    for (int y = 0; y <= _ListaItem.Count - 1; y++)
                                    {
                                        if (_ListaItem[y].blnCelular)
                                        {
                                            celulares.Add(_ListaItem[y].DadosCelular);
                                        }
                                    }

                                    List<string> vendedores = new List<string>();
                                    // One line per distinct seller code and name found on the
                                    // order's items. These lines print after the client block.
                                    for (int y = 0; y < vendedorDs.Tables[0].Rows.Count; y++)
                                    {
                                        vendedores.Add("Vendedor : " + ConvertValue.ToString("CODVENDEDOR", y, vendedorDs) + " - " + ConvertValue.ToString("NOME", y, vendedorDs));
                                    }
                                    IncrementaProgresso();

                                    if (dsCli.Tables.Count > 0 && dsCli.Tables[0].Rows.Count > 0)
                                    {
                                        NomeCliente = ConvertValue.ToString("RAZAOSOCIAL", dsCli);

                                        List<string> dadosCliente = new List<string>();
                                        dadosCliente.Add(ConvertValue.ToString("CODCLI", dsCli) + " - " + ConvertValue.ToString("RAZAOSOCIAL", dsCli));
                                        dadosCliente.Add(ConvertValue.ToString("ENDENTRG", dsCli));
                                        dadosCliente.Add(ConvertValue.ToString("COMPLEMENTO", dsCli));
                                        string Bairro=ConvertValue.ToString("BAIRROENTRG", dsCli);
                                        string Cidade=ConvertValue.ToString("CIDADEENTRG", dsCli);
                                        string UF=ConvertValue.ToString("ESTADOENTRG", dsCli);
                                        dadosCliente.Add(Bairro + "  " + Cidade + " " + UF);

                                        // The reference line is added only when the column is not
                                        // empty.
                                        if (ConvertValue.ToString("REFERENCIAENDERECO", dsCli) != "")
                                        {
                                            dadosCliente.Add("Referência: " + ConvertValue.ToString("REFERENCIAENDERECO", dsCli));
                                        }
                                        dadosCliente.Add(ConvertValue.ToString("FONE", dsCli));
                                        if (celulares.Count > 0)
                                        {
                                            dadosCliente.Add("   ");
                                            for (int i = 0; i <= celulares.Count - 1; i++)
                                            {
                                                dadosCliente.Add("Num. GSM..: " + celulares[i].Celular);
                                                dadosCliente.Add("Num. Imei.: " + celulares[i].Imei);
                                                dadosCliente.Add("Num. ICCID: " + celulares[i].Iccid);
                                                // Each cell phone item adds five lines and two more
                                                // queries, for the plan and product descriptions.
                                                dadosCliente.Add("Plano.....: " + celulares[i].Plano.ToString() + "-" + db.SQL("SELECT DESCRICAO FROM CDPACOTESVENDAS WHERE CODPACOTESVENDAS = " + celulares[i].Plano.ToString()).ToString());
                                                dadosCliente.Add("Descricao.: " + db.SQL("SELECT DESCRNF FROM CDPRODUTOS WHERE CODBARRA = " + dbu.QuotedStr(celulares[i].CodBarra)).ToString());
                                            }
                                        }
                                   
                                        IT_OBJNF.IT_NF.Traco();
                                        IT_OBJNF.IT_NF.Lista(dadosCliente);
                                    }

                                    Thread.Sleep(100);
                                    // The label is padded to 28 characters and the count
                                    // right-aligned in 12, so a client with 7 orders gets a
                                    // 40-character line ending in 7. This line prints even when no
                                    // client row was found.
                                    IT_OBJNF.IT_NF.LinhaAberta(ConvertValue.ToString("Total de Pedidos do cliente:", 28, ' ') + ConvertValue.ToString(qtdePedidosRealizados.ToString(), 12, HorizontalAlignment.Right));

                                    Thread.Sleep(100);
                                    IT_OBJNF.IT_NF.Traco();
                                    foreach (string s in vendedores){
                                        IT_OBJNF.IT_NF.LinhaAberta(s);
                                    }

                                    Thread.Sleep(100);

                                    // Lines printed after FecharCupom go below the footer: a blank
                                    // line, a rule and the client name, then DualQtdeAvanco line
                                    // feeds.
                                    IT_OBJNF.IT_NF.FecharCupom(0, null, par.PdvGeral.RodapeNaoFiscal, true, false);  // Fecha o Cupom
                                    Thread.Sleep(100);

                                    IT_OBJNF.IT_NF.LinhaAberta(" ");
                                    IT_OBJNF.IT_NF.Traco();
                                    IT_OBJNF.IT_NF.LinhaAberta(NomeCliente);

                                    IT_OBJNF.IT_NF.Avanca(par.Vendas.DualQtdeAvanco);
                                    Thread.Sleep(100);
                                    IncrementaProgresso();

                                    Application.DoEvents();
                                }
                                finally
                                {
                                    progresso.Close();
                                }
                                // True is returned once the printer calls finish without throwing;
                                // the driver calls' return values are not read here.
                                return true;
                            }
                            else
                            {
                                Msg.Warning("Não há itens a imprimir no pedido!");
                                return false;
                            }
                        }
                        else
                        {
                            Msg.Warning("Erro lendo as informações do pedido. Impressão cancelada!");
                            return false;
                        }
                    }
                    else
                    {
                        Msg.Warning("Pedido não encontrado!");
                        return false;
                    }
                }
            }
            else
            {
                Msg.Warning("Não foi encontrado o arquivo KCMSW32.dll. Este arquivo é necessário para realizar a impressão. Favor verificar!");
                return false;
            }
        }

        /// <summary>
        /// Writes a print request for remote printing instead of printing here. With usaCMT, it
        /// serializes a PctImpressao holding the items, seller, comanda and delivery fields, plus
        /// origin data from the Identificacao parameters. Otherwise it writes only the order code
        /// through the native Serializar store. Either way, the file is first written to the
        /// startup folder at ArquivoOrig and then moved into pathImpRemota by CopiarArquivo, whose
        /// failures are only logged.
        /// </summary>
        public void ImprimirRemota(int aCodVendedor, int aComanda, List<Prod> aItens, string aNomeVendedor, string aObs, DateTime? DtEntrega, DateTime? HrEntrega, string tipoEntrega)
        {
           verificaImprimeLocalmente();
           if (usaCMT)
           {
               Draberix.Srv.Imp.PctOrigem pctOrigem = new Draberix.Srv.Imp.PctOrigem();
              pctOrigem.Codigo = aComanda;
               pctOrigem.Descricao = par.Identificacao.descrModulo;
               pctOrigem.IdCdOrigem = par.Identificacao.idOrigem;
               pctOrigem.IdentificadorPV = par.Identificacao.identificadorPV;
               pctOrigem.PontoVenda = par.Identificacao.pontovenda;

               Draberix.Srv.Imp.PctImpressao pct = new Draberix.Srv.Imp.PctImpressao();
               pct.Titulo = "Pedido";
               pct.Observacao = aObs;
               pct.CodVendedor = aCodVendedor;
               pct.Comanda = aComanda;
               pct.Items = aItens;
               pct.NomeVendedor = aNomeVendedor;
               pct.pesquisarImp_Remota = false;
               pct.Origem = pctOrigem;
               pct.dtEntrega = DtEntrega;
               pct.hrEntrega = HrEntrega;
               pct.tipoEntrega = tipoEntrega;


               // The file name here uses the comanda number with the default xml extension, while
               // the other branch uses _Codigo.
               ArquivoRemoto arq = new ArquivoRemoto(aComanda, this.pathImpRemota);
               Draberix.Serialization.Srl.Serialize(arq.ArquivoOrig, pct);
               arq.CopiarArquivo();
           }
           else
           {
               // Calls run in this order: Clear, the single CODPEDIDO field, SaveFile to the local
               // ArquivoOrig with the imp extension, then the move to the remote folder. The
               // boolean results of the native calls are not read.
               Serializar.Clear();
               Serializar.setValue("CODPEDIDO", _Codigo.ToString());

               ArquivoRemoto pedRemoto = new ArquivoRemoto(_Codigo, pathImpRemota, "imp");
               Serializar.SaveFile(pedRemoto.ArquivoOrig);
               pedRemoto.CopiarArquivo();
           }
        }

        /// <summary>
        /// Opens the named report with parameter CODIGO set to this order's code. Any exception,
        /// whatever its cause, is logged with the same not-found message.
        /// </summary>
        public void ImprimirReport(string aNameReport)
        {
            try
            {
                Draberix.Report.Reports.Exibir(aNameReport, "CODIGO", _Codigo);
            }
            catch {
                le.Save("Não foi possivel encontrar o arquivo de relatório " + aNameReport);
            }
        }
    }
}
