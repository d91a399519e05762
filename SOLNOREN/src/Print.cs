/*
 * Prints one order or proposal, chosen by type and code, to up to three outputs: the receipt
 * printer, a packet file for the remote print folder, or a configured report. The constructor
 * settles the printer settings and the remote folder. imprimir then runs each chosen output
 * through Tentar, which turns an exception into false and a message. The outputs share the itens
 * list: preparaListaProdutosPedido refills it, and preparaPacoteImpressao copies it into
 * pactImpressao, so the list must be filled before the packet is built.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Params;
using Draberix.Report;
using Draberix.Solus;
using Draberix.Solus.Data;
using Draberix.Srv.Imp;

namespace SOLNOREN
{
    /// <summary>
    /// Prints an order (or a proposal, enmTipoDoPedido.Orcamento) to the outputs that the caller chooses: the receipt
    /// printer, the remote spool (a print packet in the remote folder) or the order's report. A failure is told in
    /// MensagemErroImpressao.
    /// </summary>
    public class Print
    {
        /// <summary>The receipt printer of this station: port, interpreter (model), lines an item, custom layout.</summary>
        public class stcInfoImpressao
        {
            public string PortaImpressao { get; set; }
            public string itImpressao { get; set; }
            /// <summary>
            /// Handed to IT_ABS.DLL_NF.DualQtdeLinVenda by criaObjetoImpressao before the model is
            /// loaded.
            /// </summary>
            public int QtdeLinhasItem { get; set; }
            public string PathPedPersonalizada { get; set; }
            /// <summary>
            /// From Config.xml this is the inverse of ImpressaoDefault. When true, ImprimirDual
            /// hands the whole receipt to ADOWebReport and skips the header and model checks.
            /// </summary>
            public bool UsaImpressaoPersonalizada { get; set; }
        }

        private readonly enmTipoDoPedido tipo;
        private readonly int codigo;
        private readonly int idOrigem;
        /// <summary>
        /// Only the value "Reimpressao" is checked; it adds a REIMPRESSAO line to the receipt.
        /// </summary>
        private readonly string estadoForm;
        /// <summary>
        /// When not empty, it is printed as an "iFood:" line under the receipt's opening.
        /// </summary>
        private readonly string codIfood;
        /// <summary>
        /// Cleared and refilled by every preparaListaProdutosPedido call. After imprimir it holds
        /// the list of the last output that loaded items.
        /// </summary>
        private readonly List<Prod> itens = new List<Prod>();
        /// <summary>
        /// When empty, the remote output fails with a message before any query runs.
        /// </summary>
        private readonly string pathImpRemota;

        public stcInfoImpressao infoImpressao { get; set; }
        public IT_OBJNF.IT_OBJNF Imp { get; } = new IT_OBJNF.IT_OBJNF();
        /// <summary>
        /// Null until preparaPacoteImpressao has run.
        /// </summary>
        public PctImpressao pactImpressao { get; private set; }
        /// <summary>
        /// Reset by imprimir. Each failing output appends one line to it.
        /// </summary>
        public string MensagemErroImpressao { get; private set; } = "";

        /// <summary>The printer is this station's (Config.xml) when UsaImpressoraLocal is set, else the sales parameters'.</summary>
        public Print(enmTipoDoPedido tipo, int codigo, int idOrigem, string estadoForm, string codIfood)
        {
            this.tipo = tipo;
            this.codigo = codigo;
            this.idOrigem = idOrigem;
            this.estadoForm = estadoForm;
            this.codIfood = codIfood;
            // Read again from the application's start folder on every construction.
            Param config = new Param(Application.StartupPath + "\\Config.xml", false);
            bool local = config.Key("UsaImpressoraLocal").ToBool();
            infoImpressao = local
                ? new stcInfoImpressao { PortaImpressao = config.Key("PortaImpressao").ToString(), itImpressao = config.Key("ItImpressao").ToString(), QtdeLinhasItem = config.Key("QtdeLinhasImp").ToInt(),
                                         PathPedPersonalizada = config.Key("ArquivoPersonalizado").ToString(), UsaImpressaoPersonalizada = !config.Key("ImpressaoDefault").ToBool() }
                : new stcInfoImpressao { PortaImpressao = Global.par.Vendas.PedidoItPorta, itImpressao = Global.par.Vendas.PedidoInterImprNF, QtdeLinhasItem = Global.par.Vendas.DualQtdeLinha,
                                         PathPedPersonalizada = Global.par.Vendas.PathPedPersonalizado, UsaImpressaoPersonalizada = Global.par.Vendas.UsaPedPersonalizado };
            // The station's remote path is used only when UsaImpressoraLocal is true and
            // ConfigCMTDefault is false. If UsaImpressoraLocal is true but ConfigCMTDefault is
            // also true, the general parameters' path is taken.
            pathImpRemota = local && !config.Key("ConfigCMTDefault").ToBool() ? config.Key("PathImpressaoRemota").ToString() : Global.par.Geral.PathImpRemota;
        }

        /// <summary>
        /// Only Orcamento reads from the PROPOSTA tables; Delivery and every other type read from
        /// PEDIDO.
        /// </summary>
        private bool Proposta { get { return tipo == enmTipoDoPedido.Orcamento; } }

        /// <summary>The order's (or proposal's) header: customer, note, total and delivery.</summary>
        private DataSet Cabecalho()
        {
            // The proposal query has no delivery columns, which is why preparaPacoteImpressao
            // reads them only when Proposta is false. Both queries use LEFT JOINs, so a missing
            // customer or delivery type still returns the row.
            return Proposta
                ? Global.db.AsDataset("SELECT C.RAZAOSOCIAL, P.OBS, P.VLRTOTAL FROM PROPOSTA P LEFT JOIN CDCLIENTES C ON C.CODCLI = P.CODCLI WHERE P.CODPROPOSTA = " + codigo)
                : Global.db.AsDataset("SELECT C.RAZAOSOCIAL, P.OBS, P.VLRTOTAL, P.VLRPGTOTXENTREGA, P.DTENTREGA, P.HRENTREGA, T.DESCRICAO AS TIPOENTREGA FROM PEDIDO P LEFT JOIN CDCLIENTES C ON C.CODCLI = P.CODCLI "
                                      + "LEFT JOIN CDPEDIDOTPENTR T ON T.CODTPENTR = P.CODTPENTR WHERE P.CODPEDIDO = " + codigo);
        }

        /// <summary>
        /// The items to print, those of one remote printer when codImpressora is above 0 (by product or by its origin, as
        /// PARAM_GERAL.TIPOIMPREMOTA says). For production a package is listed as the products it holds.
        /// </summary>
        public void preparaListaProdutosPedido(int codImpressora, bool producao)
        {
            string tabela = Proposta ? "PROPOSTAITEM" : "PEDIDOITEM", chave = Proposta ? "CODPROPOSTA" : "CODPEDIDO";
            // By product, the product's own remote printer is used. By origin, the lowest printer
            // among its origins is used, so origins on printers 2 and 5 send the item to 2.
            string impressora = Global.par.Geral.TipoImpRemota == Draberix.Solus.Param.enmTipoImpRemota.Produto ? "PR.CODIMP_REMOTA"
                : "(SELECT MIN(O.CODIMP_REMOTA) FROM CDPRODUTOORIGEM O WHERE O.CODPROD = PR.CODPROD)";
            string sql = "SELECT I.CODBARRA, I.DESCRICAO, I.UNIDADE, I.CODGENERO, I.QTDE, I.TOTALITEM, I.OBS, I.CODVENDEDOR, " + impressora + " AS IMPRESSORA FROM "
                       + tabela + " I LEFT JOIN CDPRODUTOS PR ON PR.CODBARRA = I.CODBARRA WHERE I." + chave + " = " + codigo;
            // For production, package items are dropped and each product inside is added instead.
            // Its quantity is the content times the items sold, so 2 packages of 3 give 6. Its
            // total is 0, and it keeps the package item's note and salesperson.
            if (producao)
                sql += " AND COALESCE(PR.EMBALAGEM, 'N') <> 'S' UNION ALL SELECT PR.CODBARRA, PR.DESCRICAO, PR.UNIDADE, PR.CODGENERO, E.QTDE * I.QTDE, 0, I.OBS, I.CODVENDEDOR, "
                     + impressora + " FROM " + tabela + " I INNER JOIN CDEMBALAGEM E ON E.CODBARRA_EMBAL = I.CODBARRA INNER JOIN CDPRODUTOS PR ON PR.CODBARRA = E.CODBARRA_PROD WHERE I."
                     + chave + " = " + codigo;
            DataSet ds = Global.db.AsDataset(sql);
            // Cleared first so that a second call does not add the items twice.
            itens.Clear();
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // A codImpressora of 0 or below keeps every row; otherwise only rows whose
                // computed printer matches are kept.
                if (codImpressora > 0 && ConvertValue.ToInt("IMPRESSORA", i, ds) != codImpressora) continue;
                itens.Add(new Prod
                {
                    CodBarra = ConvertValue.ToString("CODBARRA", i, ds), Descricao = ConvertValue.ToString("DESCRICAO", i, ds), Unidade = ConvertValue.ToString("UNIDADE", i, ds),
                    CodGenero = ConvertValue.ToInt("CODGENERO", i, ds), Qtde = ConvertValue.ToDecimal("QTDE", i, ds), VlrTotal = ConvertValue.ToDecimal("TOTALITEM", i, ds),
                    Obs = ConvertValue.ToString("OBS", i, ds), CodVendedor = ConvertValue.ToInt("CODVENDEDOR", i, ds)
                });
            }
        }

        /// <summary>The print packet of the items listed: the station, the salesperson and the delivery.</summary>
        public void preparaPacoteImpressao()
        {
            DataSet ds = Cabecalho();
            // The salesperson comes from the first item. With no items it is 0, and the name
            // lookup runs for code 0.
            int vendedor = itens.Count > 0 ? itens[0].CodVendedor : 0;
            // Items gets its own copy of the list, so a later refill of itens does not change a
            // packet already built. pesquisarImp_Remota starts false; ImprimirRemota may set it.
            pactImpressao = new PctImpressao
            {
                Titulo = Proposta ? "Proposta" : "Pedido", Comanda = codigo, Observacao = ConvertValue.ToString("OBS", ds), Items = new List<Prod>(itens),
                CodVendedor = vendedor, pesquisarImp_Remota = false,
                NomeVendedor = Global.db.SQL("SELECT C.NOME FROM CDVENDEDORES V INNER JOIN CDCOLABORADORES C ON C.IDCDCOLABORADORES = V.IDCDCOLABORADORES WHERE V.CODVENDEDOR = " + vendedor).ToString(),
                Origem = new PctOrigem { Codigo = codigo, Descricao = Global.par.Identificacao.descrModulo, IdCdOrigem = idOrigem, IdentificadorPV = Global.par.Identificacao.identificadorPV, PontoVenda = Global.par.Identificacao.pontovenda }
            };
            // The date, time and type are set only for an order whose header was found and whose
            // delivery date is not null.
            if (!Proposta && ds.Tables[0].Rows.Count > 0 && !(ds.Tables[0].Rows[0]["DTENTREGA"] is DBNull))
            {
                pactImpressao.dtEntrega = ConvertValue.ToDateTime("DTENTREGA", ds);
                pactImpressao.hrEntrega = ConvertValue.ToDateTime("HRENTREGA", ds);
                pactImpressao.tipoEntrega = ConvertValue.ToString("TIPOENTREGA", ds);
            }
        }

        /// <summary>Loads the receipt printer's model (interpreter) with its lines an item.</summary>
        public void criaObjetoImpressao()
        {
            // Set before the model is loaded, since loading comes second here.
            IT_ABS.DLL_NF.DualQtdeLinVenda = infoImpressao.QtdeLinhasItem;
            Imp.CarregarImpressoraNF(infoImpressao.itImpressao);
        }

        /// <summary>Prints to each output chosen; true when all of them printed. impressora is a remote printer, -1 all.</summary>
        public bool imprimir(bool dual, bool remota, bool report, int impressora)
        {
            MensagemErroImpressao = "";
            bool ok = true;
            if (dual) ok &= Tentar(ImprimirDual, "Dual");
            if (remota) ok &= Tentar(() => ImprimirRemota(impressora), "Remota");
            if (report) ok &= Tentar(ImprimirReport, "Report");
            return ok;
        }

        /// <summary>
        /// An output that fails through Erro has already written its message. Only an exception
        /// gets the output name as prefix and is logged with the order's code.
        /// </summary>
        private bool Tentar(Func<bool> impressao, string saida)
        {
            try { return impressao(); }
            catch (Exception e)
            {
                MensagemErroImpressao += saida + ": " + e.Message + "\n";
                Global.le.Save("Erro ao imprimir " + codigo + " (" + saida + ")", e);
                return false;
            }
        }

        /// <summary>
        /// Returns false so callers can write "return Erro(...)".
        /// </summary>
        private bool Erro(string mensagem)
        {
            MensagemErroImpressao += mensagem + "\n";
            return false;
        }

        /// <summary>The receipt: header, the items as sold, the delivery fee, the total and the footer; or the custom layout through ADOWebReport.</summary>
        private bool ImprimirDual()
        {
            if (infoImpressao.UsaImpressaoPersonalizada)
                return usaAdoWebReport(false, infoImpressao.PathPedPersonalizada, new[] { codigo.ToString() });
            if (string.IsNullOrEmpty(infoImpressao.PortaImpressao) || string.IsNullOrEmpty(infoImpressao.itImpressao))
                return Erro("A porta de impressão e o interpretador devem estar preenchidos.");
            DataSet ds = Cabecalho();
            // A missing header stops the job before the port is opened.
            if (ds.Tables[0].Rows.Count == 0) return Erro((Proposta ? "Proposta " : "Pedido ") + codigo + " não encontrado.");
            // Here -1 takes all items without production, so packages print as sold.
            preparaListaProdutosPedido(-1, false);
            criaObjetoImpressao();
            // A port that does not open ends the job before the coupon is opened.
            if (!Imp.IT_NF.AbrirPorta(infoImpressao.PortaImpressao)) return Erro("Não foi possível abrir a porta da impressora " + infoImpressao.PortaImpressao + ".");
            Imp.IT_NF.AbrirCupom(Proposta ? "Proposta" : "Pedido", codigo, Global.par.PdvGeral.CabecalhoNaoFiscal, false);
            if (estadoForm == "Reimpressao") Imp.IT_NF.LinhaCentralizada("REIMPRESSAO");
            if (!string.IsNullOrEmpty(codIfood)) Imp.IT_NF.LinhaAberta("iFood: " + codIfood);
            Imp.IT_NF.LinhaAberta("Cliente: " + ConvertValue.ToString("RAZAOSOCIAL", ds));
            Imp.IT_NF.Traco();
            foreach (Prod p in itens) Imp.IT_NF.VenderItem(p.Descricao, p.Qtde, p.VlrTotal, p.Obs, false);
            decimal txEntrega = ConvertValue.ToDecimal("VLRPGTOTXENTREGA", ds);
            // The label is padded to 16 characters and the value right-aligned in 32, giving one
            // 48-character line.
            if (txEntrega > 0) Imp.IT_NF.LinhaAberta(ConvertValue.ToString("[+]Tx.Entrega:", 16, ' ') + ConvertValue.ToString("R$ " + txEntrega.ToString("#,##0.00"), 32, HorizontalAlignment.Right));
            // The total comes from the header's VLRTOTAL, not from the sum of the items.
            Imp.IT_NF.Totaliza(ConvertValue.ToDecimal("VLRTOTAL", ds), false);
            if (ConvertValue.ToString("OBS", ds).Trim() != "") Imp.IT_NF.LinhaAberta("Observacao: " + ConvertValue.ToString("OBS", ds));
            Imp.IT_NF.FecharCupom(Global.par.Vendas.DualQtdeAvanco, null, Global.par.PdvGeral.RodapeNaoFiscal, true, false);
            Imp.IT_NF.FecharPorta();
            return true;
        }

        /// <summary>The print packet of the items of one remote printer (or all) into the remote folder.</summary>
        private bool ImprimirRemota(int impressora)
        {
            if (string.IsNullOrEmpty(pathImpRemota)) return Erro("O caminho da impressão remota não está configurado.");
            preparaListaProdutosPedido(impressora, true);
            // Checked after the printer filter, so a printer with none of this order's items fails
            // here.
            if (itens.Count == 0) return Erro("Não há itens para a impressão remota.");
            preparaPacoteImpressao();
            // True when the packet is for every printer (impressora 0 or below), false for a
            // single one.
            pactImpressao.pesquisarImp_Remota = impressora <= 0;
            var arquivo = new Printer.ArquivoRemoto(codigo, pathImpRemota);
            // The packet is serialized to the file's ArquivoOrig path, and CopiarArquivo is then
            // called on the same object.
            Draberix.Serialization.Srl.Serialize(arquivo.ArquivoOrig, pactImpressao);
            arquivo.CopiarArquivo();
            return true;
        }

        /// <summary>The order's report (PARAM_VENDAS.REPORTPEDDELIVERY for a delivery, REPORTPEDCORP for the others), with its code in CODIGO.</summary>
        private bool ImprimirReport()
        {
            string relatorio = tipo == enmTipoDoPedido.Delivery ? Global.par.Vendas.ReportPedDelivery : Global.par.Vendas.ReportPedCorp;
            // Proposals are always refused, as is an order whose type has no report name set.
            if (Proposta || string.IsNullOrEmpty(relatorio)) return Erro("Não há relatório configurado para imprimir " + (Proposta ? "a proposta." : "o pedido."));
            // Connects the reports to the database before showing the report with the code as
            // CODIGO.
            Reports.Conectar(Global.db);
            Reports.Exibir(relatorio, "CODIGO", codigo);
            return true;
        }

        /// <summary>
        /// A custom layout (.awr) through ADOWEBREPORT.EXE of the working directory, shown (exibir) or sent to the
        /// printer's port, with the parameters given.
        /// </summary>
        public bool usaAdoWebReport(bool exibir, string arquivo, string[] parametros)
        {
            // Looked up in the current directory, which may differ from the start folder used for
            // Config.xml.
            string aplicativo = Path.Combine(Directory.GetCurrentDirectory(), "ADOWEBREPORT.EXE");
            if (!File.Exists(aplicativo)) return Erro("Não foi encontrado o aplicativo " + aplicativo + ", necessário para a impressão personalizada.");
            // Example: arquivo C:\p.awr, port COM1 and parameters {"15"} give "C:\p.awr" -FILE
            // OUT:COM1 15, with the file in quotes. Parameters are joined unquoted. The process is
            // not waited on, so true only means it was started.
            Process.Start(aplicativo, "\"" + arquivo + "\"" + (exibir ? "" : " -FILE OUT:" + infoImpressao.PortaImpressao) + " " + string.Join(" ", parametros));
            return true;
        }
    }
}
