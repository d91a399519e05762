/*
 * Lets the user pick a delivery date plus status, delivery-type and remote-printer filters, then
 * either prints every matching order or shows a report of product quantities summed by genre. On
 * Load, preparaComponentes fills the filter combos from lookup tables and syncs the output
 * checkboxes with the default report radio button. F11 or the confirm button runs ToConfirm, which
 * calls faltaPreencher and then rotinasImpressao. rotinasImpressao builds SQL from the combos and
 * the global TipoImpRemota setting. For orders it calls imprimir once per order, with up to three
 * retries each; for genre totals it fills the DataSet from criaDataSet and opens the report. The
 * two ItemCombo lists mirror the combo items so a selected description can be turned back into its
 * code.
 */
using System;
using System.Windows.Forms;
using Draberix.Models;
using Draberix.Dialog;
using System.Collections.Generic;
using LayoutImpressao;
using IT_OBJNF;
using Draberix.Params;
using Draberix.Class;
using System.Linq;
using System.Data;
using System.IO;
using Draberix.Report;

namespace SOLNOREN
{
    public partial class frmImpressaoDtEntrega : mdlBaseEdit
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the CheckBox and Label objects
        /// created by InitializeComponent replace these and are the ones placed on the form.
        /// </summary>
        public CheckBox chkDual = new CheckBox();
        protected Label lblTipo = new Label();
        public CheckBox chkReport = new CheckBox();
        public CheckBox chkRemota = new CheckBox();

        /// <summary>
        /// Received by the constructor and passed into every Print this form creates.
        /// </summary>
        private int idOrigem;

        /// <summary>
        /// Each list holds the same ItemCombo objects, in the same order, as its combo;
        /// rotinasImpressao searches it by description to recover the selected code.
        /// </summary>
        private List<ItemCombo> LstTipoEntrega = new List<ItemCombo>();
        private List<ItemCombo> LstFiltroImpressao = new List<ItemCombo>();

        /// <summary>
        /// Set to Venda in the constructor and passed to every Print built here.
        /// </summary>
        private Draberix.Solus.Data.enmTipoDoPedido tipoImpressao { get; set; }


        public frmImpressaoDtEntrega(int idOrigem)
        {
            // Must run first, because it creates the controls that the rest of the form reads.
            InitializeComponent();

            this.idOrigem = idOrigem;

            this.tipoImpressao = Draberix.Solus.Data.enmTipoDoPedido.Venda;
        }

        /// <summary>
        /// Builds an empty single-table DataSet that the genre-total branch of rotinasImpressao
        /// fills before handing it to the report.
        /// </summary>
        public DataSet criaDataSet()
        {
            DataSet novo = new DataSet("DBSolus");

            novo.Tables.Add("Tabela");

            // Rows are later filled positionally through ItemArray, so this column order must stay
            // aligned with the array in rotinasImpressao. As written, the string built there as
            // cabecalho lands in LINHA and the string named linha lands in CABECALHO.
            novo.Tables[0].Columns.Add(new DataColumn("CODGENERO", typeof(int)));
            novo.Tables[0].Columns.Add(new DataColumn("GENERO", typeof(string)));
            novo.Tables[0].Columns.Add(new DataColumn("CODPROD", typeof(string)));
            novo.Tables[0].Columns.Add(new DataColumn("DESCRICAO", typeof(string)));
            novo.Tables[0].Columns.Add(new DataColumn("UNIDADE", typeof(string)));
            novo.Tables[0].Columns.Add(new DataColumn("QTDE_FORMATADA", typeof(string)));
            novo.Tables[0].Columns.Add(new DataColumn("QTDE", typeof(decimal)));
            novo.Tables[0].Columns.Add(new DataColumn("LINHA", typeof(string)));
            novo.Tables[0].Columns.Add(new DataColumn("TITULO", typeof(string)));
            novo.Tables[0].Columns.Add(new DataColumn("CABECALHO", typeof(string)));

            return novo;
        }

        /// <summary>
        /// Returns true when the user still has to choose something, after showing one warning that
        /// lists every missing item.
        /// </summary>
        private bool faltaPreencher()
        {
            string retorno = "";

            if (!this.chkDual.Checked
                && !this.chkRemota.Checked
                && !this.chkReport.Checked)
            {
                // retorno is empty only for the first missing item, so focus goes to the first
                // control that needs attention.
                if (retorno == "") this.chkDual.Focus();
                retorno += "\n* Um tipo de impressão";
            }

            if (!this.rbTotalGenero.Checked
                && !this.rbProducao.Checked
                && !this.rbPedido.Checked)
            {
                if (retorno == "") this.rbProducao.Focus();
                retorno += "\n* Um tipo de relatório";
            }

            if (retorno != "")
                Msg.Warning("Para prosseguir com a impressão é necessário ao menos:" + retorno);

            // True means "stop"; ToConfirm aborts when it gets true.
            return (retorno != "");
        }

        /// <summary>
        /// Connects the report engine to the shared database and shows the genre-total report with
        /// the given DataSet. Any exception is discarded, so the caller's result does not depend on
        /// whether the report opened.
        /// </summary>
        private void exibirTotalGrupoComReport(DataSet dsRelatorio)
        {
            try
            {
                Reports.Conectar(Global.db);
                Reports.Exibir("PedidosVenda_Dual_TotaisGenerosDataSet.dll", dsRelatorio);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Prints one order and returns whether it succeeded. Each failed attempt asks the user
        /// whether to retry; after three accepted retries it warns, logs the collected errors and
        /// gives up. If the user declines a retry, it returns false with no further message.
        /// </summary>
        private bool imprimir(int codPedido, int codImpressora)
        {
            string mensagemErro = "o pedido";

            try
            {
                int _qtdeErroImp = 0;
                bool impressao = false;
                bool impressaoDual = false;
                bool impressaoRemota = false;
                bool impressaoReport = false;
                bool continuaImp = true;
                string _mensagensErro = "";

                // This Print instance serves the whole retry loop. Its MensagemErroImpressao is
                // the text shown in each retry prompt.
                Print _Printer = new Print(this.tipoImpressao, codPedido, idOrigem, "", "");

                // In production mode, impressaoDual and impressaoRemota keep their values across
                // iterations, so a retry only repeats the outputs that have not yet succeeded.
                while (continuaImp)
                {
                    if (this.rbProducao.Checked)
                    {
                        if (this.chkDual.Checked)
                        {
                            if (!impressaoDual)
                                impressaoDual = imprimirProducaoComDual(codPedido, codImpressora);
                        }
                        else
                        {
                            // An unchecked output counts as done, so it never blocks the combined
                            // result.
                            impressaoDual = true;
                        }

                        if (this.chkRemota.Checked)
                        {
                            if (!impressaoRemota)
                                impressaoRemota = _Printer.imprimir(false, true, false, codImpressora);
                        }
                        else
                        {
                            impressaoRemota = true;
                        }

                        // Production mode has no report output, so this part is always treated as
                        // done.
                        impressaoReport = true;

                        impressao = impressaoDual && impressaoRemota && impressaoReport;
                    }
                    else if (this.rbPedido.Checked)
                    {
                        if (this.chkDual.Checked || this.chkReport.Checked)
                        {
                            // Order mode sends the dual and report choices as the first and third
                            // flags and -1 as the printer, and repeats the whole call on each
                            // retry.
                            impressao = _Printer.imprimir(this.chkDual.Checked, false, this.chkReport.Checked, -1);
                        }
                    }

                    // Runs at most once per outer iteration because both branches break. Example:
                    // after the second accepted failure _qtdeErroImp is 2, the prompt reads
                    // "Tentativa: 3/3", and accepting raises the count to 3.
                    while (!impressao && _qtdeErroImp < 3)
                    {
                        if (Msg.Question("O(s) seguinte(s) erro(s) ocorreram ao tentar imprimir " + mensagemErro + ":\n\n"
                                      + _Printer.MensagemErroImpressao + "\n"
                                      + " Deseja tentar imprimir " + mensagemErro + " novamente?"
                                      + "\n(Tentativa: " + (_qtdeErroImp + 1).ToString() + "/3)"))
                        {
                            _qtdeErroImp++;
                            _mensagensErro += "\n" + _qtdeErroImp.ToString() + ": " + _Printer.MensagemErroImpressao;
                            break;
                        }
                        else
                        {
                            continuaImp = false;
                            break;
                        }
                    }

                    // When the count reaches 3 with printing still failed, the code warns and logs
                    // instead of prompting again. Below 3, the outer loop runs another attempt.
                    if (!impressao)
                    {
                        if (_qtdeErroImp >= 3)
                        {
                            Msg.Warning("Aparentemente houve uma ou mais erros ao imprimir " + mensagemErro + ".\nPor favor, verifique se a impressora está OK e tente novamente!\n\nOBS.: Caso o erro persista, por favor, contate o suporte técnico!");

                            Global.le.Save("Ocorreu uma falha ao imprimir " + mensagemErro + " nº " + codPedido.ToString() + " e o(s) seguinte(s) erro(s) foi(ram) retornado(s) após 3 tentivas:\n" + _mensagensErro);

                            continuaImp = false;
                        }
                    }
                    else
                    {
                        continuaImp = false;
                    }
                }
                return impressao;
            }
            catch (Exception e)
            {
                // Exceptions from Print or the dialogs end up here, and the order is reported as
                // failed.
                Msg.Error("Houve uma falha ao imprimir " + mensagemErro + "!");
                Global.le.Save("Ocorreu uma falha ao imprimir " + mensagemErro + "!", e);

                return false;
            }
        }

        /// <summary>
        /// Prints the production slip of one order on the dual printer and returns whether the
        /// print generator reported success.
        /// </summary>
        private bool imprimirProducaoComDual(int codPedido, int codImpressora)
        {
            try
            {
                Print _Printer = new Print(this.tipoImpressao, codPedido, idOrigem, "", "");
                // Config.xml next to the executable decides where the printer settings come from.
                Param config = new Param(Application.StartupPath + "\\Config.xml", false);
                string msgRetorno;

                _Printer.infoImpressao = new Print.stcInfoImpressao();

                if (config != null)
                {
                    // When UsaImpressoraLocal is true, port, interpreter, item line count and
                    // custom layout come from the local file; otherwise they come from the global
                    // sales parameters.
                    if (config.Key("UsaImpressoraLocal").ToBool() == true)
                    {
                        _Printer.infoImpressao.PortaImpressao = config.Key("PortaImpressao").ToString();
                        _Printer.infoImpressao.itImpressao = config.Key("ItImpressao").ToString();
                        _Printer.infoImpressao.QtdeLinhasItem = config.Key("QtdeLinhasImp").ToInt();
                        _Printer.infoImpressao.PathPedPersonalizada = config.Key("ArquivoPersonalizado").ToString();
                        // The custom layout is used when ImpressaoDefault is false, the inverse of
                        // the flag read.
                        _Printer.infoImpressao.UsaImpressaoPersonalizada = config.Key("ImpressaoDefault").ToBool() == false;
                    }
                    else
                    {
                        _Printer.infoImpressao.PortaImpressao = Global.par.Vendas.PedidoItPorta;
                        _Printer.infoImpressao.itImpressao = Global.par.Vendas.PedidoInterImprNF;
                        _Printer.infoImpressao.QtdeLinhasItem = Global.par.Vendas.DualQtdeLinha;
                        _Printer.infoImpressao.PathPedPersonalizada = Global.par.Vendas.PathPedPersonalizado;
                        _Printer.infoImpressao.UsaImpressaoPersonalizada = Global.par.Vendas.UsaPedPersonalizado;
                    }
                }

                // Port and interpreter are both required to open the printer. Without them the
                // error is only logged, and the caller's retry prompt shows the message of its own
                // Print instance, not this one.
                if (string.IsNullOrEmpty(_Printer.infoImpressao.PortaImpressao) || string.IsNullOrEmpty(_Printer.infoImpressao.itImpressao))
                {
                    msgRetorno = "Erro ao imprimir a produção do pedido " + codPedido.ToString() + " na dual. A porta de impressão e o interpretador devem estar preenchidos, favor verificar!";

                    Global.le.Save(msgRetorno);

                    return false;
                }

                // Order matters: the product list for the chosen remote printer feeds the print
                // package, and the print object created last supplies Imp, which is used below.
                _Printer.preparaListaProdutosPedido(codImpressora, true);
                _Printer.preparaPacoteImpressao();
                _Printer.criaObjetoImpressao();

                //ABRIR COMUNICAÇÃO COM O EQUIPAMENTO DE IMPRESSAO
                if (_Printer.Imp.IT_NF.StatusImpressora())
                {
                    if (!_Printer.Imp.IT_NF.AbrirPorta(_Printer.infoImpressao.PortaImpressao))
                    {
                        Msg.Warning("Não foi possível abrir a porta da impressora!");
                    }
                }
                else
                {
                    Msg.Warning("Verifique o status da impressora!");
                }

                LayoutImpressao.LayoutImpressao layout = new LayoutImpressao.LayoutImpressao();

                layout.TituloCabecalho = "Pedido";
                layout.TituloVendedor = "Vendedor";

                layout.Cabecalho = new List<string>();
                layout.Rodape = new List<string>();

                // NumAvanco, ImprimeIndividual and the layout style are fixed here. Only the
                // production separation type comes from the sales parameters, cast to the layout
                // library's enum.
                layout.NumAvanco = 3;
                layout.ImprimeIndividual = false;
                layout.Pacote = _Printer.pactImpressao;

                layout.ImprimeSinalSonoro = false;
                layout.ParametrosGerais = Global.par.Geral;
                layout.EstiloImpItem = LayoutImpressao.Layout.EstiloLayoutImpressao.Layout3;
                layout.TipoSeparacaoProducao = (LayoutImpressao.enmTipoSeparacaoProducao)Global.par.Vendas.TipoSeparacaoProducao;

                GeraImpressao _gerarImpressao = new GeraImpressao(Global.db, _Printer.Imp.IT_NF, false);

                // The boolean result of GeraImpressao.Impressao becomes this method's result.
                return _gerarImpressao.Impressao(layout, false);
            }
            catch (Exception e)
            {
                Global.le.Save("Erro ao imprimir a produção do pedido " + codPedido.ToString() + " na dual.", e);

                return false;
            }
        }

        /// <summary>
        /// Sends genre totals to the dual printer through the TotaisGeneros.awr template beside the
        /// executable. The four strings are passed in order as the template's parameters.
        /// </summary>
        private bool imprimirTotalGrupoComDual(string sqlGeneros, string SqlItens, string agrupamento, string dtEntrega)
        {
            try
            {
                string pathApp = Application.StartupPath + @"\" + "TotaisGeneros.awr";
                string msgRetorno;

                // A missing template is logged and reported as failure without any message box.
                if (!File.Exists(pathApp))
                {
                    msgRetorno = "Não foi possível concluir a impressão! O arquivo " + pathApp + " não foi localizado.\n";

                    Global.le.Save(msgRetorno);

                    return false;
                }

                // Order number 0 is passed because these totals span many orders.
                Print _Printer = new Print(this.tipoImpressao, 0, idOrigem, "", "");

                string[] parametros = { sqlGeneros, SqlItens, agrupamento, dtEntrega };

                return _Printer.usaAdoWebReport(false, pathApp, parametros);
            }
            catch (Exception e)
            {
                Global.le.Save("Erro ao imprimir o total por gênero na dual.", e);

                return false;
            }
        }

        private void PreencheFiltroImpressao()
        {
            try
            {
                // ORDER BY applies to the whole union, so the sentinel's position follows the
                // sort. rotinasImpressao treats index 0 as "no filter".
                string sql = "SELECT -1 AS CODIMP_REMOTA, '(TODOS)' AS DESCRICAO"
                            + " UNION ALL SELECT CODIMP_REMOTA, DESCRICAO"
                            + " FROM CDIMP_REMOTA"
                            + " WHERE INATIVO = 'N'"
                            + " ORDER BY DESCRICAO";

                DataSet dataset = Global.db.AsDataset(sql);

                // With no table returned, the combo and list keep their previous contents.
                if (dataset.Tables.Count == 0) return;

                // The combo and the list are cleared and refilled together so their orders stay
                // identical.
                cbFiltroImpressao.Items.Clear();
                this.LstFiltroImpressao.Clear();

                for (int i = 0; i < dataset.Tables[0].Rows.Count; i++)
                {
                    ItemCombo item = new ItemCombo(ConvertValue.ToInt("CODIMP_REMOTA", i, dataset), ConvertValue.ToString("DESCRICAO", i, dataset));

                    this.LstFiltroImpressao.Add(item);
                    cbFiltroImpressao.Items.Add(item);
                }

                if (cbFiltroImpressao.Items.Count > 0)
                {
                    // Selects index 0, the entry rotinasImpressao reads as "no printer filter".
                    cbFiltroImpressao.SelectedIndex = 0;
                }
            }
            catch (Exception)
            {
            }
        }

        private void PreencheTipoEntrega()
        {
            try
            {
                string sql = "SELECT -1 AS CODTPENTR, '(TODOS)' AS DESCRICAO"
                            + " UNION ALL SELECT CODTPENTR, DESCRICAO"
                            + " FROM CDPEDIDOTPENTR";

                DataSet dataset = Global.db.AsDataset(sql);

                if (dataset.Tables.Count == 0) return;

                cbTipoEntrega.Items.Clear();
                this.LstTipoEntrega.Clear();

                for (int i = 0; i < dataset.Tables[0].Rows.Count; i++)
                {
                    ItemCombo item = new ItemCombo(ConvertValue.ToInt("CODTPENTR", i, dataset), ConvertValue.ToString("DESCRICAO", i, dataset));

                    this.LstTipoEntrega.Add(item);
                    cbTipoEntrega.Items.Add(item);
                }

                if (cbTipoEntrega.Items.Count > 0)
                {
                    // Index 0 is read as "all delivery types" in rotinasImpressao.
                    cbTipoEntrega.SelectedIndex = 0;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs from the Load handler, after the constructor has built the controls.
        /// </summary>
        private void preparaComponentes()
        {
            PreencheFiltroImpressao();
            PreencheTipoEntrega();

            // The status items come from the designer: index 0 all, 1 open, 2 closed.
            if (cbStatusPedido.Items.Count > 0)
            {
                cbStatusPedido.SelectedIndex = 0;
            }

            // Applies the checkbox rules for the default Produção radio button, which overrides
            // the designer's initial check states.
            setaEnableTipoImpressao();

            dtEntrega.Select();
        }

        /// <summary>
        /// F11 triggers confirmation only while the confirm button is enabled. The key is consumed
        /// in both cases, so it never reaches the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F11:
                    if (this.btnConfirmar.Enabled)
                        ToConfirm();
                    return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Queries what the filters select and prints it. Returns true only when printing went
        /// ahead; a declined confirmation, no matching rows or a failed order print give false.
        /// </summary>
        private bool rotinasImpressao()
        {
            int txTipoEntrega = this.LstTipoEntrega.Where(l => l.Descricao == cbTipoEntrega.Text).FirstOrDefault().Cod.ToInt();
            string filtroTipoEntrega = null;

            // Index 0 means all delivery types, so no clause is added.
            if (cbTipoEntrega.SelectedIndex > 0)
            {
                filtroTipoEntrega = " AND P.CODTPENTR = " + txTipoEntrega + " ";
            }

            string filtroStatusPedido = null;

            // Status index 1 keeps orders with status AB; index 2 keeps BP or BT; index 0 adds no
            // condition.
            if (cbStatusPedido.SelectedIndex == 1)
            {
                filtroStatusPedido = " AND P.STATUS = 'AB' ";
            }
            else if (cbStatusPedido.SelectedIndex == 2)
            {
                filtroStatusPedido = " AND P.STATUS IN ('BP', 'BT') ";
            }

            // Looked up the same way as the delivery type. It is used both in the SQL filter and
            // as the printer code passed to imprimir.
            int txFiltroImpressao = this.LstFiltroImpressao.Where(l => l.Descricao == cbFiltroImpressao.Text).FirstOrDefault().Cod.ToInt();
            string filtroFiltroImpressao = null;

            // The database helper turns the picked date into its date literal, which is then
            // quoted where it is used.
            string dataEntrega = Global.db.getDbDateValue(Draberix.Database.enmTypeDateField.Date, dtEntrega.Value);
            string whereTrustItem = null;

            // PRODUÇÃO OU PEDIDO
            if (rbPedido.Checked || rbProducao.Checked)
            {
                // The left joins keep orders that have no delivery type, zone, movement status or
                // delivery person. This outer query has no date condition; the IN subquery below
                // supplies every filter.
                string sql = "SELECT P.CODPEDIDO, P.DTEMISSAO AS DATA, P.HREMISSAO AS HORA, C.RAZAOSOCIAL, P.VLRTOTAL, P.STATUS, TE.DESCRICAO,"
                        + " P.CODZONA, Z.DESCRICAO AS ZONA, E.DESCRICAO AS ENTREGADOR, P.HRENTREGA, PS.DESCRICAO AS STATUSMOVIMENTACAO"
                        + " FROM PEDIDO P"
                        + " INNER JOIN CDCLIENTES C"
                        + " ON (C.CODCLI = P.CODCLI)"
                        + " LEFT OUTER JOIN CDPEDIDOTPENTR TE"
                        + " ON (TE.CODTPENTR = P.CODTPENTR)"
                        + " LEFT OUTER JOIN CDZONAS Z"
                        + " ON (P.CODZONA = Z.CODZONA)"
                        + " LEFT OUTER JOIN PEDIDOSTATUS PS"
                        + " ON (PS.IDSTATUSPEDIDO = P.STATUSMOVIMENTACAO)"
                        + " LEFT OUTER JOIN CDENTREGADORES E"
                        + " ON (P.IDENTREGADOR = E.IDENTREGADOR)";

                // In product mode, the remote printer is read from each product's CODIMP_REMOTA.
                if (Global.par.Geral.TipoImpRemota == Draberix.Solus.Param.enmTipoImpRemota.Produto)
                {
                    // IMPRESSO POR PRODUTO
                    if (cbFiltroImpressao.SelectedIndex > 0)
                    {
                        filtroFiltroImpressao = " AND PROD.CODIMP_REMOTA = " + txFiltroImpressao + " ";
                    }

                    // The first branch selects orders whose item products match the filters. The
                    // second selects orders that contain a package barcode, filtering by the
                    // product packed inside (PROD1). Duplicates from UNION ALL do no harm inside
                    // IN.
                    whereTrustItem = " P.CODPEDIDO IN ("
                        + " SELECT DISTINCT P.CODPEDIDO"
                        + " FROM PEDIDO P"
                        + " INNER JOIN PEDIDOITEM I ON P.CODPEDIDO = I.CODPEDIDO"
                        + " INNER JOIN CDPRODUTOS PROD ON I.CODPROD = PROD.CODPROD"

                        + " WHERE P.DTENTREGA = " + Global.dbu.QuotedStr(dataEntrega) + filtroTipoEntrega + filtroStatusPedido + filtroFiltroImpressao

                        + " UNION ALL "

                        + " SELECT DISTINCT P.CODPEDIDO"
                        + " FROM CDEMBALAGEM E"
                        + " INNER JOIN CDPRODUTOS PROD ON E.CODBARRA_EMBAL = PROD.CODBARRA"
                        + " INNER JOIN CDPRODUTOS PROD1 ON E.CODBARRA_PROD = PROD1.CODBARRA"
                        + " INNER JOIN PEDIDOITEM I ON PROD.CODPROD = I.CODPROD"
                        + " INNER JOIN PEDIDO P ON I.CODPEDIDO = P.CODPEDIDO"

                        + " WHERE P.DTENTREGA = " + Global.dbu.QuotedStr(dataEntrega) + filtroTipoEntrega + filtroStatusPedido + (filtroFiltroImpressao == null ? null : filtroFiltroImpressao.Replace("PROD.", "PROD1.")) + ")";
                }
                else if (Global.par.Geral.TipoImpRemota == Draberix.Solus.Param.enmTipoImpRemota.Origem)
                {
                    // IMPRESSO POR ORIGEM
                    if (cbFiltroImpressao.SelectedIndex > 0)
                    {
                        filtroFiltroImpressao = " AND PORIGEM.CODIMP_REMOTA = " + txFiltroImpressao + " ";
                    }

                    whereTrustItem = " P.CODPEDIDO IN ("

                        + " SELECT DISTINCT P.CODPEDIDO"
                        + " FROM PEDIDO P"
                        + " INNER JOIN PEDIDOITEM I ON P.CODPEDIDO = I.CODPEDIDO"
                        + " INNER JOIN CDPRODUTOS PROD ON I.CODPROD = PROD.CODPROD"
                        + " INNER JOIN CDPRODUTOORIGEM PORIGEM ON PROD.CODPROD = PORIGEM.CODPROD"

                        + " WHERE P.DTENTREGA = " + Global.dbu.QuotedStr(dataEntrega) + filtroTipoEntrega + filtroStatusPedido + filtroFiltroImpressao

                        + " UNION ALL"

                        + " SELECT DISTINCT P.CODPEDIDO"
                        + " FROM CDEMBALAGEM E"
                        + " INNER JOIN CDPRODUTOS PROD ON E.CODBARRA_EMBAL = PROD.CODBARRA"
                        + " INNER JOIN CDPRODUTOS PROD1 ON E.CODBARRA_PROD = PROD1.CODBARRA"

                          + " INNER JOIN PEDIDOITEM I ON PROD.CODPROD = I.CODPROD"
							+ " INNER JOIN PEDIDO P ON I.CODPEDIDO = P.CODPEDIDO "
							+ (cbFiltroImpressao.SelectedIndex > 0 ? " LEFT JOIN CDPRODUTOORIGEM PORIGEM ON PROD1.CODPROD = PORIGEM.CODPROD " : null)

                        + " WHERE P.DTENTREGA = " + Global.dbu.QuotedStr(dataEntrega) + filtroTipoEntrega + filtroStatusPedido + filtroFiltroImpressao + ")";
                }

                // Orders print in delivery date, delivery time, then descending order number.
                string sql2 = sql + " WHERE " + whereTrustItem + " ORDER BY P.DTENTREGA, P.HRENTREGA, P.CODPEDIDO DESC ";

                DataSet dsPedidos = Global.db.AsDataset(sql2);

                if (dsPedidos.Tables.Count > 0
                    && dsPedidos.Tables[0].Rows.Count > 0)
                {
                    // Example: three rows produce "Existem 3 pedidos com data de entrega em"
                    // followed by the date.
                    string mensagem = (dsPedidos.Tables[0].Rows.Count == 1 ? "Existe 1 pedido" : "Existem " + dsPedidos.Tables[0].Rows.Count.ToString() + " pedidos")
                            + " com data de entrega em " + dtEntrega.Value.ToString("dd/MM/yyyy") + ".\nEnviar para impressão ?";

                    if (Msg.Question(mensagem))
                    {
                        bool impressao = true;
                        // &= on bool does not short-circuit, so every order is still sent after
                        // one fails, but the overall result becomes false.
                        for (int i = 0; i < dsPedidos.Tables[0].Rows.Count; i++)
                        {
                            int codPedido = ConvertValue.ToInt("CODPEDIDO", i, dsPedidos);

                            impressao &= imprimir(codPedido, txFiltroImpressao);
                        }
                        return impressao;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    Msg.Warning("Não existem pedidos com data de entrega em " + dtEntrega.Value.ToString("dd/MM/yyyy") + " e demais filtros aplicados.");
                    return false;
                }
            }

            // TOTAL POR GENERO
            else if (rbTotalGenero.Checked)
            {
                // Sums item quantities per genre and product for the same filters. Product totals
                // are counted, not orders.
                string sql = " SELECT I.CODGENERO,G.DESCRICAO AS GENERO , I.CODPROD, I.DESCRICAO,I.UNIDADE, "
                             + "SUM(I.QTDE) AS QTDE ";

                string sql2 = " FROM PEDIDO P"
                              + " INNER JOIN CDCLIENTES C ON (C.CODCLI = P.CODCLI)"
                              + " INNER JOIN PEDIDOITEM I ON P.CODPEDIDO = I.CODPEDIDO"
                              + " INNER JOIN CDPRODUTOS PROD ON I.CODPROD = PROD.CODPROD "

                              + " INNER JOIN CDGENEROS G ON I.CODGENERO = G.CODGENERO "

                              + " LEFT OUTER JOIN CDPEDIDOTPENTR TE ON (TE.CODTPENTR = P.CODTPENTR) "
                              + " LEFT OUTER JOIN CDZONAS Z ON (P.CODZONA = Z.CODZONA)"
                              + " LEFT OUTER JOIN PEDIDOSTATUS PS ON (PS.IDSTATUSPEDIDO = P.STATUSMOVIMENTACAO) "
                              + " LEFT OUTER JOIN CDENTREGADORES E ON (P.IDENTREGADOR = E.IDENTREGADOR)";

                string sql3 = sql + sql2;
                string sql4 = " GROUP BY I.CODGENERO, G.DESCRICAO, I.CODPROD, I.DESCRICAO, I.UNIDADE "
                              + "ORDER BY G.DESCRICAO,I.CODGENERO, I.DESCRICAO";

                // The printer filter here reads the product's own CODIMP_REMOTA, with no package
                // branch.
                if (Global.par.Geral.TipoImpRemota == Draberix.Solus.Param.enmTipoImpRemota.Produto)
                {
                    if (cbFiltroImpressao.SelectedIndex > 0) filtroFiltroImpressao = " AND PROD.CODIMP_REMOTA = " + txFiltroImpressao + " ";
                    whereTrustItem = " WHERE P.DTENTREGA = " + Global.dbu.QuotedStr(dataEntrega) + filtroTipoEntrega + filtroStatusPedido + filtroFiltroImpressao;
                }
                else if (Global.par.Geral.TipoImpRemota == Draberix.Solus.Param.enmTipoImpRemota.Origem)
                {
                    // IMPRESSO POR ORIGEM
                    if (cbFiltroImpressao.SelectedIndex > 0)
                    {
                        filtroFiltroImpressao = " AND PORIGEM.CODIMP_REMOTA = " + txFiltroImpressao + " ";
                        // The origin join is appended after the left joins and before the WHERE
                        // clause, and only when filtering, so products without an origin row still
                        // count when all printers are chosen.
                        sql3 += " INNER JOIN CDPRODUTOORIGEM PORIGEM ON PROD.CODPROD = PORIGEM.CODPROD ";
                    }
                    // whereTrustItem is still null at this point; string concatenation treats null
                    // as empty, so the result is just the WHERE clause.
                    whereTrustItem += " WHERE P.DTENTREGA = " + Global.dbu.QuotedStr(dataEntrega) + filtroTipoEntrega + filtroStatusPedido + filtroFiltroImpressao;
                }

                string sql5 = sql3 + whereTrustItem + sql4;

                DataSet dsPedidos = Global.db.AsDataset(sql5);

                if (dsPedidos.Tables.Count > 0
                    && dsPedidos.Tables[0].Rows.Count > 0)
                {
                    // The count is of grouped product lines, which is why the message says
                    // "produtos".
                    string mensagem = (dsPedidos.Tables[0].Rows.Count == 1 ? "Existe 1 produto" : "Existem " + dsPedidos.Tables[0].Rows.Count.ToString() + " produtos")
                        + " com data de entrega em " + dtEntrega.Value.ToString("dd/MM/yyyy") + ".\nEnviar para impressão ?";

                    if (Msg.Question(mensagem))
                    {
                        DataSet novo = criaDataSet();

                        // Column header matching the row layout built below: 10 characters of
                        // quantity, a space, 3 of unit, a space, then the description.
                        string linha = "      QTDE  UN DESCRIÇÃO";
                        string titulo = "TOTAIS POR GÊNEROS";
                        string data = dtEntrega.Value.ToString("dd/MM/yyyy");

                        // The title is 18 characters and the date 10, so the width argument works
                        // out to 47 - 18 - 10 = 19.
                        titulo += ConvertValue.ToString(data, 47 - titulo.Length - data.Length, ' ', HorizontalAlignment.Right);

                        for(int i = 0; i < dsPedidos.Tables[0].Rows.Count; i++)
                        {
                            int Cod_genero = ConvertValue.ToInt("CODGENERO", i, dsPedidos);
                            string Genero = "Gênero: " + ConvertValue.ToString("GENERO", i, dsPedidos);
                            string codprod = ConvertValue.ToString("CODPROD", i, dsPedidos);
                            string descrprod = ConvertValue.ToString("DESCRICAO", i, dsPedidos);
                            string unidade = ConvertValue.ToString("UNIDADE", i, dsPedidos);
                            decimal qtde = ConvertValue.ToDecimal("QTDE", i, dsPedidos);
                            // Quantities keep three decimals; for example, 1234.5 formats as
                            // 1,234.500 under a culture with comma grouping, or 1.234,500 under
                            // one with dot grouping. The result is right-aligned in 10 characters,
                            // then a space is added.
                            string qtdeFormatada = ConvertValue.ToString(qtde.ToString("#,##0.000"), 10, ' ', HorizontalAlignment.Right) + " ";
                            // The unit is right-aligned to 3 characters plus a space, so each
                            // cabecalho lines up under the QTDE and UN headers.
                            string un = ConvertValue.ToString(unidade, 3, ' ', HorizontalAlignment.Right) + " ";
                            string cabecalho = qtdeFormatada + un + descrprod;

                            DataRow novoRow = novo.Tables[0].NewRow();
                            // Positional values; see criaDataSet for how this order maps onto the
                            // columns.
                            novoRow.ItemArray = new object[] { Cod_genero, Genero, codprod, descrprod, un, qtdeFormatada, qtde,
                                                               cabecalho, titulo, linha };
                            novo.Tables[0].Rows.Add(novoRow);
                        }

                        // Confirmed genre totals always go to the report viewer, whatever the
                        // checkboxes say.
                        exibirTotalGrupoComReport(novo);

                        // Returns true even if opening the report failed inside
                        // exibirTotalGrupoComReport.
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    Msg.Warning("Não existem produtos com data de entrega em " + dtEntrega.Value.ToString("dd/MM/yyyy") + " e demais filtros aplicados.");
                    return false;
                }
            }

            // Reached only when no report radio button is checked.
            return true;
        }

        /// <summary>
        /// Ties each output to the report type: Produção allows dual and remote, Pedido allows dual
        /// and report, Total por gênero allows report only. Each enabled box is ticked and each
        /// disabled one cleared, so any manual choices are reset.
        /// </summary>
        private void setaEnableTipoImpressao()
        {
            this.chkDual.Enabled = (this.rbProducao.Checked || this.rbPedido.Checked);
            this.chkRemota.Enabled = this.rbProducao.Checked;
            this.chkReport.Enabled = (this.rbPedido.Checked || this.rbTotalGenero.Checked);
            this.chkDual.Checked = this.chkDual.Enabled;
            this.chkRemota.Checked = this.chkRemota.Enabled;
            this.chkReport.Checked = this.chkReport.Enabled;
        }

        /// <summary>
        /// Stops quietly after a missing-choice warning or when rotinasImpressao returns false.
        /// After a successful run it enables both buttons again.
        /// </summary>
        public override void ToConfirm()
        {
            if (faltaPreencher())
                return;

            if (!rotinasImpressao())
                return;

            this.btnConfirmar.Enabled = true;
            this.btnCancelar.Enabled = true;
        }

        private void frmImpressaoDtEntrega_Load(object sender, EventArgs e)
        {
            preparaComponentes();
        }

        /// <summary>
        /// CheckedChanged fires on both the radio button being cleared and the one being set; the
        /// update gives the same result either way, so the double call has no effect.
        /// </summary>
        private void rbProducao_CheckedChanged(object sender, EventArgs e)
        {
            setaEnableTipoImpressao();
        }

        private void rbPedido_CheckedChanged(object sender, EventArgs e)
        {
            setaEnableTipoImpressao();
        }

        private void rbTotalGrupo_CheckedChanged(object sender, EventArgs e)
        {
            setaEnableTipoImpressao();
        }

        /// <summary>
        /// Pairs a lookup code with its description for the filter combos.
        /// </summary>
        public class ItemCombo
        {
            /// <summary>
            /// The code is wrapped in ConvertValue so callers can read it with ToInt.
            /// </summary>
            public ConvertValue Cod = new ConvertValue();
            public string Descricao = "";

            public ItemCombo(object _Cod, string _Descricao)
            {
                this.Cod = new ConvertValue(_Cod);
                this.Descricao = _Descricao;
            }

            /// <summary>
            /// The combo displays ToString, so the visible text is the description that
            /// rotinasImpressao matches against.
            /// </summary>
            public override string ToString()
            {
                return this.Descricao;
            }
        }
    }
}
