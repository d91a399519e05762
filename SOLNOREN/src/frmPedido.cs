/*
 * Drives the order-entry screen, which also serves for proposals: it loads a stored order into the
 * controls, or resets them for a new one, maps function keys to the entry actions, and checks
 * required data before saving. All of this works on one shared `_bsPedido` business object.
 * `carregaDados` fills it from the record identified by `ID` and rebuilds `ItensVenda`, passing
 * each item through the shared `_objProduto` slot. `prepararComponentes` instead chooses proposal
 * or order routines from `_tipoGravar` and seeds the dates from the database server clock.
 * `faltaPreencher` collects every missing field into one warning and focuses only the first one
 * that failed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Controls;
using Draberix.Solus.Data;
using Draberix.Solus;
using Draberix.Controls.AccessControl;
using Draberix.Solus.Financeiro.BLL;
using Draberix.Sql_Assistant;
using System.Linq;
using Draberix.Bina;
using Draberix.Dialog;
using Draberix.Serialization;
using Draberix.Solus.Financeiro.DAL;
using Draberix.Class;
using Draberix.Functions;
using Draberix.Models;
using Draberix.Solus.MovEstoque;
using SOLNOREN.Desconto;
using SOLNOREN.VDA;

namespace SOLNOREN
{
    public partial class frmPedido : mdlBaseEdit
    {
        /// <summary>
        /// Selects the setup path in `prepararComponentes`: `ClasseProposta` runs the proposal
        /// routines, and every other value runs the order routines.
        /// </summary>
        public enmTipoGravar _tipoGravar;
        /// <summary>
        /// Order business object shared by the whole form. `carregaDados` opens it,
        /// `faltaPreencher` checks its item count and `TotalPedido`, and `alteraEstadoDataEntrega`
        /// clears its deliverer id.
        /// </summary>
        bsPEDIDO _bsPedido = new bsPEDIDO(Global.db, Global.sqlAst);
        /// <summary>
        /// The item and payment-form business objects are built on the same `Global.db` connection
        /// and `Global.sqlAst` helper as `_bsPedido`.
        /// </summary>
        bsPEDIDOITEM _bsPedidoItem = new bsPEDIDOITEM(Global.db, Global.sqlAst);
        bsPEDIDOFORMAPGTO _bsPedidoFormaPgto = new bsPEDIDOFORMAPGTO(Global.db, Global.sqlAst);
        /// <summary>
        /// Starts as `NENHUM`, and the constructor sets it to `NENHUM` again after
        /// `InitializeComponent`.
        /// </summary>
        enmCrud crudTipo = enmCrud.NENHUM;
        kcmAccess_Server serverControl;

        bool liberaVenda = false;
        decimal VlrSaldoCliente = 0;

        private bsPROPOSTA _bsProposta;
        private bsLANC_FINANCEIRO _lancamentoFinaceiro;
        /// <summary>
        /// Rebuilt by `carregaDados` with one product per loaded order item, in the same order as
        /// `_bsPedido.PedidoItens`.
        /// </summary>
        List<Prod> ItensVenda;
        List<string> NomesVendedores;
        bool _modoRapido;
        bool _entregar;
        /// <summary>
        /// Working product slot. `setarObjProduto` fills it, `carregaDados` reads it once per item
        /// and sets it back to null after the loop.
        /// </summary>
        Prod _objProduto;
        DadosItens dadosItens;
        /// <summary>
        /// Defaults to `Percentual`. When F10 empties the item list, it is reset to `Value` for
        /// rural-producer clients and to `Percentual` for all others.
        /// </summary>
        enmTipoDesconto TipoDesconto_Acrescimo = enmTipoDesconto.Percentual;
        bool pesquisaClienteActivated = false;
        private IContainer components = null;

        /// <summary>
        /// Mirrors the stored `VLRTOTAL` when an order is loaded.
        /// </summary>
        protected decimal totalPedido = 0;
        protected decimal quantidade = 0;
        protected decimal quantidadeItens = 0;
        protected DateTime dataValidade;
        protected decimal ultimoDescontoLiberado = 0;
        /// <summary>
        /// When true, `ToCancel` disposes and closes the form before running the base cancel logic.
        /// </summary>
        protected bool ignoraConfirmaCancela = false;
        List<int> codPropostaImportada = new List<int>();
        /// <summary>
        /// Shown as the order code in `lblCodPedido` when the screen is prepared for a new entry.
        /// </summary>
        protected int cod = 0;
        /// <summary>
        /// Set to 1 for new entries, the same origin id that `prepararComponentes` uses to look up
        /// the origin description.
        /// </summary>
        protected int idPedPropOrigem = 0;
        List<stcLancItem> itensFinanceiro = new List<stcLancItem>();
        private Label label14;
        private GroupBox groupBox10;
        private Draberix.Controls.kcmListview talsatorListview4;
        private LinkLabel lblInfo1;
        private LinkLabel lblInfo2;
        private GroupBox groupBox2;
        private ContextMenuStrip ctxMenuItens;
        private ToolStripMenuItem adicionarItemF9ToolStripMenuItem;
        private ToolStripMenuItem excluirItemF10ToolStripMenuItem;
        private ToolStripMenuItem excluirTodosToolStripMenuItem;
        private ToolStripMenuItem alterarItemF8ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Origin id received by the constructor.
        /// </summary>
        int idOrigem = 0;
        int totalPontuacaoProdutosAntes = 0;
        int totalPontuacaoProdutos = 0;
        bsDescontoAcrescimo bsDescAcresc;
        bool continuaVender = false;
        /// <summary>
        /// Passed to `FNC.getDescontoMaximo` when item discount limits are recomputed, and used by
        /// F10 to choose the discount type.
        /// </summary>
        bool clienteProdRural = false;
        int codCliControle = 0;
        bool pedidoDifereICMS = false;
        /// <summary>
        /// Order templates behind `cmbTipo`. `carregaDados` searches it by `CODTEMPLATE`, and
        /// `faltaPreencher` reads its `INATIVO` flag through `getRealIdxTemplate`.
        /// </summary>
        List<global::CDTEMPLATEPEDIDO> templates = new List<global::CDTEMPLATEPEDIDO>();
        bool adicionou = false;
        protected Button btnProcuraCliente;
        protected Button btnEditarCliente;
        protected Button btnNovoCliente;
        protected kcmListview lstItensPedido;
        protected GroupBox grpEntrega;
        protected kcmMaskedTextBox txtHoraEntrega;
        protected kcmTextBox txtDataEntrega;
        protected CheckBox chkEntregar;
        protected Label label9;
        protected Label label8;
        protected Label label17;
        protected Button btnProcuraProduto;
        protected GroupBox grpDc;
        protected Label label10;
        protected kcmTextBox txtValorDesconto;
        protected Label label11;
        protected kcmTextBox txtPercDesconto;
        protected Label label12;
        protected kcmTextBox txtValorAcrescimo;
        protected Label label13;
        protected kcmTextBox txtPercAcrescimo;
        protected Button btnExcluirProduto;
        protected Button btnAdicionarProduto;
        protected kcmTextBox txtCodBarra;
        protected CheckBox chkModoRapido;
        protected Button btnExcluirTodos;
        protected Label lblOrigem;
        protected Label label6;
        protected Label label4;
        protected Label lblCodPedido;
        protected Label label1;
        protected Button btnAlterarItem;
        protected Label lblQtdeItens;
        protected Label lblTotalPedido;
        TabPage tabPage1;
        Label lblTotalTransferido;
        Label lblPedidosDe;
        kcmCombobox cmbUltimosPedidos;
        GroupBox groupBox11;
        GroupBox groupBox9;
        kcmListview lstItensUltimoPedido;
        protected kcmListview lstUltimosPedidos;
        kcmListview lstUltPedido;
        kcmListview lstItUltPedido;
        public Draberix.Controls.kcmTextBox txtObservacoes;
        public Label lblContagem;
        public ProgressBar pbTransferencia;
        public Button btnTransferirCapa;
        public Button btnImportarProposta;
        public Button btnImportarModelo;
        public Label label18;
        public kcmListview lstVendedores;
        public kcmTextBox txtCodCliente;
        protected Button btnInfoTecnica;
        Label lblNovidades;
        LinkLabel lnkTabelaPreco;
        ToolTip toolTip1;
        Button btnFinanceiroCliente;
        kcmAccess_Client accessClient;
        Button btnAddEntregador;
        public GroupBox grpCliente;
        public GroupBox groupBox4;
        public GroupBox grpAc;
        public GroupBox groupBox8;
        GroupBox grpTipo;
        ComboBox cmbTipo;
        Label lblEntregador;
        protected kcmTextBox txtProduto;
        Label lblAviso;
        public Label label21;
        CheckBox chkBaixaEstoquePedidosLote;
        private Label label2;
        kcmTextBox txtDataEmissao;
        Label lblHoraEmissao;
        Button btnInfoProduto;
        protected kcmTextBox txtNomeCliente;
        private Button btnInfoCliente;
        #region Constructor and Destructor
        /// <summary>
        /// Stores the origin id. When the `PedidoAlteraEstoque` parameter is on, the batch
        /// stock-deduction checkbox is disabled, which also exempts it from the indeterminate-state
        /// check in `faltaPreencher`, because that check requires the box to be enabled.
        /// </summary>
        public frmPedido(int idOrigem)
        {
            InitializeComponent();
            crudTipo = enmCrud.NENHUM;

            this.idOrigem = idOrigem;

            // Read from the global parameters once, at construction.
            if (Global.par.Vendas.PedidoAlteraEstoque)
                chkBaixaEstoquePedidosLote.Enabled = false;
        }
        #endregion

        #region Propriedades

        public bool ModoRapido { get { return this._modoRapido; } set { this._modoRapido = value; } }
        public Prod ObjProduto { get { return this._objProduto; } set { this._objProduto = value; } }
        public bool Entregar { get { return this._entregar; } set { this._entregar = value; } }
        public kcmAccess_Server ServerControl { get { return this.serverControl; } set { this.serverControl = value; } }
        public enmTipoGravar TipoGravar { get { return this._tipoGravar; } set { this._tipoGravar = value; } }
        #endregion

        #region Metodos
        /// <summary>
        /// Opens the order whose id is in `ID` and copies it to the screen. It sets the discount
        /// type, rebuilds `ItensVenda` and the item list, fills the header, delivery, discount,
        /// surcharge and notes fields, picks the template in `cmbTipo`, and recomputes each item's
        /// allowed discount. Any exception is logged through `Global.le.Save`, and the remaining
        /// steps are skipped.
        /// </summary>
        private void carregaDados()
        {
            try
            {
                _bsPedido.Open(ID.ToInt());

                // The discount type is applied before any item is rebuilt.
                setTipoDesconto(_bsPedido.tipoDesconto);

                // With no items, `ItensVenda` keeps whatever value it had before.
                if (_bsPedido.PedidoItens.Count > 0)
                {
                    ItensVenda = new List<Prod>();
                    for (int i = 0; i < _bsPedido.PedidoItens.Count; i++)
                    {
                        // Loads `_objProduto` from the item's barcode and product. `CodVendedor`
                        // is overwritten on every pass, so after the loop it holds the last item's
                        // salesperson.
                        this.setarObjProduto(_bsPedido.PedidoItens[i].Tab.CODBARRA, _bsPedido.PedidoItens[i].objProd);
                        _bsPedido.CodVendedor = _bsPedido.PedidoItens[i].Tab.CODVENDEDOR;
                        ItensVenda.Add((Prod)_objProduto);

                        // Adds the item to the screen at position `i`. The `true` flag is passed
                        // for every loaded item.
                        this.setarItemVenda(i, (Prod)_objProduto, true);
                    }

                    // Cleared so that a later add does not reuse the last loaded product.
                    this.ObjProduto = null;
                }

                lblCodPedido.Text = _bsPedido.Tab.CODPEDIDO.ToString();
                // The origin shown is the description row from `PEDPROPORIGEM` matching the
                // order's `IDPEDPROPORIGEM`.
                lblOrigem.Text = Global.db.SQL("SELECT DESCRICAO FROM PEDPROPORIGEM WHERE IDPEDPROPORIGEM = " +
                                                _bsPedido.Tab.IDPEDPROPORIGEM.ToString()).ToString();
                txtDataEmissao.Text = _bsPedido.Tab.DTEMISSAO.ToString("dd/MM/yyyy");
                lblHoraEmissao.Text = _bsPedido.Tab.HREMISSAO.ToString("HH:mm:ss");
                this.txtCodCliente.AsInt = _bsPedido.Tab.CODCLI;
                // Looks up the client for the stored code, passing `true` to `pesquisaCliente`.
                pesquisaCliente(txtCodCliente.AsInt, true);
                txtDataEntrega.Text = _bsPedido.Tab.DTENTREGA.ToString("dd/MM/yyyy");
                txtHoraEntrega.Text = _bsPedido.Tab.HRENTREGA.ToString("HH:mm");
                // When `DigitsPercentual` is above 1, the mask comes from `FNC.formataMascara`.
                // Otherwise the fixed one-decimal mask `#,##0.0` is used, so 12.25 shows as 12.3.
                txtPercDesconto.Text = _bsPedido.Tab.PERDESC.ToString(Global.par.Geral.DigitsPercentual > 1 ? FNC.formataMascara(Global.par.Geral.DigitsPercentual) : "#,##0.0");
                txtValorDesconto.Text = _bsPedido.Tab.VLRDESC.ToString("#,##0.00");
                txtPercAcrescimo.Text = _bsPedido.Tab.PERACRES.ToString(Global.par.Geral.DigitsPercentual > 1 ? FNC.formataMascara(Global.par.Geral.DigitsPercentual) : "#,##0.0");
                txtValorAcrescimo.Text = _bsPedido.Tab.VLRACRES.ToString("#,##0.00");
                txtObservacoes.Text = _bsPedido.Tab.OBS;
                totalPedido = _bsPedido.Tab.VLRTOTAL;
                // The total label is rounded to 2 digits by `FNC.tratarDigitos` and prefixed with
                // "R$ ".
                lblTotalPedido.Text = "R$ " + FNC.tratarDigitos(_bsPedido.Tab.VLRTOTAL, 2).ToString();

                // Seeds the business object's running total, so the negative-total check in
                // `faltaPreencher` sees the stored value.
                _bsPedido.TotalPedido = _bsPedido.Tab.VLRTOTAL;

                if (permiteEditarCliente && txtCodCliente.Text != "")
                {
                    btnEditarCliente.Enabled = true;
                }

                // `FindIndex` returns -1 when no template matches, which clears the combo
                // selection and lets the fallback below run. An out-of-range index throws, and
                // that exception is ignored here.
                if (_bsPedido.Tab.CODTEMPLATE >= 0 && templates.Count > 0)
                {
                    int ii = 0;
                    try
                    {
                        ii = templates.FindIndex(match => match.CODTEMPLATE == _bsPedido.Tab.CODTEMPLATE);
                        cmbTipo.SelectedIndex = ii;
                    }
                    catch (Exception e1)
                    {

                    }
                }

                // Falls back to the last entry. With an empty combo, `Count - 1` is -1 and the
                // selection simply stays cleared.
                if (cmbTipo.SelectedIndex < 0)
                {
                    try
                    {
                        cmbTipo.SelectedIndex = cmbTipo.Items.Count - 1;
                    }
                    catch (Exception e2)
                    {
                    }
                }

                // Each item's allowed discount is recalculated from the client's rural-producer
                // flag and the product's `DifereICMS` flag, replacing the stored value.
                foreach (bsPEDIDOITEM it in _bsPedido.PedidoItens)
                {
                    var pf = it.objProd.Flags.DifereICMS;
                    it.Tab.DESCONTOLIBERADO = FNC.getDescontoMaximo(clienteProdRural, pf);
                }
            }
            catch (Exception e)
            {
                Global.le.Save("Falha ao carregar os dados do banco!\n", e);
            }
        }
        /// <summary>
        /// Resets the screen for a new entry. It runs the proposal or order routines, marks the
        /// order as a direct entry that is not an import, template or web order, fills emission and
        /// delivery with the server date and time, restores the fast-mode and delivery choices from
        /// config, builds the item columns and enables commands. Exceptions are logged only.
        /// </summary>
        private void prepararComponentes()
        {
            try
            {
                if (_tipoGravar == enmTipoGravar.ClasseProposta) rotinasTipoProposta(); else rotinasTipoPedido();
                _bsPedido.OrigemPedido = enmPedidoOrigem.DIRETO;
                _bsPedido.isImportacao = false;
                _bsPedido.isModelo = false;
                _bsPedido.isWeb = false;
                quantidadeItens = 0;

                // The database server clock is used instead of the local machine time, so emission
                // stamps agree across workstations.
                DateTime dataAtu = Global.db.DateTimeServer();
                string data = dataAtu.ToString("dd/MM/yyyy");
                string hora = dataAtu.ToString("HH:mm:ss");

                grpTipo.Visible = false;


                btnImportarModelo.Visible = true;
                btnImportarModelo.Enabled = true;


                txtCodCliente.Clear();
                txtObservacoes.Clear();
                txtCodBarra.Clear();
                lblCodPedido.Text = cod.ToString();
                txtDataEmissao.Text = data;
                lblHoraEmissao.Text = hora;
                lblOrigem.Text = _bsPedido.OrigemPedido.ToString();
                // Restores the last delivery choice, which `alteraEstadoDataEntrega` saves back to
                // the same `Entregar` key.
                chkEntregar.Checked = Global.Config.Key("Entregar").ToBool();
                txtDataEntrega.Text = data;
                txtHoraEntrega.Text = hora;
                txtCodCliente.Select();
                permiteCadastroCliente();
                btnImportarProposta.Enabled = false;

                if (txtCodCliente.Text == "")
                {
                    btnEditarCliente.Enabled = false;
                }

                // Setting index 0 requires `cmbUltimosPedidos` to have at least one entry.
                cmbUltimosPedidos.SelectedIndex = 0;
                idPedPropOrigem = 1;
                chkModoRapido.Checked = Global.Config.Key("ModoRapidoPedido", false).ToBool();
                pbTransferencia.Visible = false;
                lblTotalTransferido.Visible = false;
                // Replaces the enum name written to `lblOrigem` a few lines earlier with the
                // database description for origin 1, matching `idPedPropOrigem`.
                lblOrigem.Text = Global.db.SQL("SELECT DESCRICAO FROM PEDPROPORIGEM WHERE IDPEDPROPORIGEM = 1").ToString();
                btnFinanceiroCliente.Enabled = false;

                // Columns are built before `habilitarComandos` runs.
                criaColunaslstItensPedido();

                mostraNomeEntregador();
                habilitarComandos();
            }
            catch (Exception e)
            {
                Global.le.Save("Falha ao preenchar os componentes da tela!\n", e);
            }
        }
        /// <summary>
        /// Lists the client's orders with status `AB` in a totals-enabled `frmListPedidos`, with
        /// `VLRTOTAL` summed by `somarPedidos`. No dialog appears when there are no rows. Failures
        /// are logged and reported to the user.
        /// </summary>
        private void mostraPedidosAbertos(int oCodCliente)
        {
            try
            {
                DataSet ds = Global.db.AsDataset(" SELECT CODPEDIDO, CODCLI, DTEMISSAO, VLRTOTAL FROM PEDIDO " +
                                                  " WHERE STATUS = 'AB'" +
                                                  " AND CODCLI = " + oCodCliente.ToString());

                if (ds.Tables[0].Rows.Count > 0)
                {
                    frmListPedidos f = new frmListPedidos(true);

                    f.lstPedidos.AddColumn("Pedido", "CODPEDIDO", 60);
                    f.lstPedidos.AddColumn("Cliente", "CODCLI", 60);
                    f.lstPedidos.AddColumn("Emissao", "DTEMISSAO", 115, "dd/MM/yyyy", HorizontalAlignment.Center);
                    f.lstPedidos.AddColumn("Vlr.Total", "VLRTOTAL", 100, "#,##0.00", HorizontalAlignment.Right);
                    f.lstPedidos.AddItems(ds);

                    f.lblTitulo.Text = "Pedidos Abertos";
                    f.lblNomeCliente.Text = txtNomeCliente.Text;
                    f.somarPedidos(ds, "VLRTOTAL");
                    f.ShowDialog();
                }
            }
            catch (Exception e)
            {
                Global.le.Save("Falha ao mostrar pedidos abertos!\nSrc: " + e.Source, e);
                Msg.Error("Ocorreu um erro ao tentar mostrar os pedidos abertos deste cliente!\n" +
                    "Um LOG de erro será gerado!");
            }
        }
        /// <summary>
        /// Lists the client's `AB` orders whose delivery date is set and earlier than today's
        /// server date, sent as a quoted database date literal. Columns are drawn in red, and
        /// nothing is shown when the query returns no rows.
        /// </summary>
        private void mostraEntregasAtrasadas(int oCodCliente)
        {
            try
            {
                DateTime dataAtu = Global.db.DateTimeServer();
                string dataEntrega = Global.dbu.QuotedStr(Global.db.getDbDateValue(Draberix.Database.enmTypeDateField.Date, dataAtu));

                DataSet ds = Global.db.AsDataset(" SELECT CODPEDIDO, CODCLI, DTEMISSAO, DTENTREGA FROM PEDIDO " +
                                                  " WHERE STATUS = 'AB'" +
                                                  " AND DTENTREGA IS NOT NULL" +
                                                  " AND DTENTREGA < " + dataEntrega +
                                                  " AND CODCLI = " + oCodCliente.ToString());

                if (ds.Tables[0].Rows.Count > 0)
                {
                    frmListPedidos f = new frmListPedidos(false);

                    f.lstPedidos.AddColumn("Cód. Pedido", "CODPEDIDO", 60, "", HorizontalAlignment.Left, Color.Red);
                    f.lstPedidos.AddColumn("Cód. Cliente", "CODCLI", 60, "", HorizontalAlignment.Right, Color.Red);
                    f.lstPedidos.AddColumn("Data Emissao", "DTEMISSAO", 115, "dd/MM/yyyy", HorizontalAlignment.Right, Color.Red);
                    f.lstPedidos.AddColumn("Data Entrega", "DTENTREGA", 115, "dd/MM/yyyy", HorizontalAlignment.Right, Color.Red);
                    f.lstPedidos.AddItems(ds);

                    f.lblTitulo.Text = "Entregas em Atraso";
                    f.lblNomeCliente.Text = txtNomeCliente.Text;
                    f.ShowDialog();
                }
            }
            catch (Exception e)
            {
                Global.le.Save("Falha ao mostrar entregas em atraso!\nSrc: " + e.Source, e);
                Msg.Error("Ocorreu um erro ao tentar mostrar as entregas em atraso deste cliente!\n" +
                    "Um LOG de erro será gerado!");
            }
        }
        /// <summary>
        /// Lists open proposals for the code currently typed in `txtCodCliente`, not a passed
        /// parameter. Columns are red, and the dialog opens only when rows exist.
        /// </summary>
        private void mostraPropostasAbertas()
        {
            try
            {
                DataSet ds = Global.db.AsDataset("SELECT * FROM PROPOSTA WHERE STATUS = 'AB' AND CODCLI = '" + txtCodCliente.AsInt.ToString() + "'");

                if (ds.Tables[0].Rows.Count > 0)
                {
                    frmListPedidos f = new frmListPedidos(false);

                    f.lstPedidos.AddColumn("Cód. Proposta", "CODPROPOSTA", 60, "", HorizontalAlignment.Left, Color.Red);
                    f.lstPedidos.AddColumn("Cód. Cliente", "CODCLI", 60, "", HorizontalAlignment.Right, Color.Red);
                    f.lstPedidos.AddColumn("Data Emissao", "DTEMISSAO", 115, "dd/MM/yyyy", HorizontalAlignment.Right, Color.Red);
                    f.lstPedidos.AddColumn("Valor", "VLRTOTAL", 115, "", HorizontalAlignment.Right, Color.Red);
                    f.lstPedidos.AddItems(ds);

                    f.lblTitulo.Text = "Propostas Abertas";
                    f.lblNomeCliente.Text = txtNomeCliente.Text;
                    f.ShowDialog();
                }
            }
            catch (Exception e)
            {
                Global.le.Save("Falha ao mostrar as propostas em aberto!\nSrc: " + e.Source, e);
                Msg.Error("Ocorreu um erro ao tentar mostrar as propostas abertas deste cliente!\n" +
                    "Um LOG de erro será gerado!");
            }
        }
        /// <summary>
        /// Clears code and name, then puts focus back on the code field for a new search.
        /// </summary>
        private void limparDadosCliente()
        {
            txtCodCliente.Text = "";
            txtNomeCliente.Text = "";
            txtCodCliente.Select();
        }
        /// <summary>
        /// Unchecked, it clears and disables the delivery date, time and deliverer controls and
        /// zeroes the order's deliverer id. Checked while filling, it uses the local clock. Checked
        /// while editing, it restores the stored delivery date and time. In any other form status
        /// it leaves the fields untouched. Every call refreshes the deliverer name and saves the
        /// choice under the `Entregar` config key.
        /// </summary>
        private void alteraEstadoDataEntrega(bool checado)
        {
            if (checado == false)
            {
                txtDataEntrega.Clear();
                txtHoraEntrega.Clear();
                txtDataEntrega.Enabled = false;
                txtHoraEntrega.Enabled = false;
                lblEntregador.Enabled = false;
                btnAddEntregador.Enabled = false;
                _bsPedido.Tab.IDENTREGADOR = 0;
            }
            else
            {
                if (StatusForm == enmStatusForm.PREENCHENDO)
                {
                    txtDataEntrega.Text = DateTime.Now.ToString("dd/MM/yyyy");
                    txtHoraEntrega.Text = DateTime.Now.ToString("HH:mm");
                    txtDataEntrega.Enabled = true;
                    txtHoraEntrega.Enabled = true;
                    lblEntregador.Enabled = true;
                    btnAddEntregador.Enabled = true;
                }
                else if (this.StatusForm == enmStatusForm.EDICAO)
                {
                    txtDataEntrega.Text = _bsPedido.Tab.DTENTREGA.Date.ToString("dd/MM/yyyy");
                    txtHoraEntrega.Text = _bsPedido.Tab.HRENTREGA.ToString("HH:mm");
                    txtDataEntrega.Enabled = true;
                    txtHoraEntrega.Enabled = true;
                    lblEntregador.Enabled = true;
                    btnAddEntregador.Enabled = true;
                }
            }

            mostraNomeEntregador();
            Global.Config.EditKey("Entregar", checado);
        }

        /// <summary>
        /// `FNC.contaCaracteres` returns the counter text and may change the colour through the
        /// `ref` argument. The colour starts as black and is then applied to the control.
        /// </summary>
        private void contaCaracteres(int oMaxLenght, int totalDigitado, Control oControle)
        {
            Color cor = Color.Black;
            oControle.Text = FNC.contaCaracteres(oMaxLenght, totalDigitado, ref cor);
            oControle.ForeColor = cor;
        }

        //Bloqueia todos os componentes do Form, deixando apenas o botao de Cancelar ativo.
        private void bloqueiaTodosComponentes()
        {
            grpTipo.Enabled = false;
            grpCliente.Enabled = false;
            grpEntrega.Enabled = false;
            grpDc.Enabled = false;
            grpAc.Enabled = false;
            txtObservacoes.Enabled = false;
            btnImportarProposta.Enabled = false;
            btnImportarModelo.Enabled = false;
            btnConfirmar.Enabled = false;
            txtCodBarra.Enabled = false;
            chkModoRapido.Enabled = false;
            btnAdicionarProduto.Enabled = false;
            btnExcluirProduto.Enabled = false;
            btnAlterarItem.Enabled = false;
            btnExcluirTodos.Enabled = false;
            btnInfoTecnica.Enabled = false;
            lstVendedores.Enabled = false;
            cmbUltimosPedidos.Enabled = false;
            lstUltPedido.Enabled = false;
            lstItUltPedido.Enabled = false;
            btnTransferirCapa.Enabled = false;
            btnProcuraProduto.Enabled = false;
            txtProduto.Enabled = false;
            ctxMenuItens.Enabled = false;
            // Relabels the cancel button so it reads as an exit, since it is the only control left
            // active.
            btnCancelar.Text = "Sair ";
            btnInfoProduto.Enabled = false;
        }

        /// <summary>
        /// In view-only mode the form is disposed and closed first. `base.ToCancel` is still called
        /// afterwards in both cases.
        /// </summary>
        public override void ToCancel()
        {
            //Fecha se for apenas visualização
            if (ignoraConfirmaCancela)
            {
                Dispose();
                Close();
            }

            base.ToCancel();
        }

        /// <summary>
        /// While only viewing, every key goes to the base handler. Otherwise the key code taken
        /// from `WParam` carries no modifier bits, so a combination such as Shift+F9 lands in the
        /// same case as F9. Handled keys return `true`, which stops further processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (StatusForm == enmStatusForm.VISUALIZANDO) return base.ProcessCmdKey(ref msg, keyData);
            switch (msg.WParam.ToInt32())
            {
                case (int)Keys.F2:
                    this.addEntregador();
                    return true;

                case (int)Keys.F5:
                    this.importarProposta();
                    return true;

                case (int)Keys.F6:
                    FNC.mostraInfoCliente(txtCodCliente.AsInt);
                    return true;

                case (int)Keys.F7:
                    VinculaModelo();
                    return true;

                case (int)Keys.F8: //Procurar Cliente
                    this.pesquisaCliente(0, false);
                    return true;

                case (int)Keys.F9:
                    // With an empty barcode, a product search runs before the add. When a barcode
                    // is present, the item is added directly.
                    if (txtCodBarra.Text == "")
                    {
                        pesquisaProduto(txtCodBarra.Text);
                        AdicionarItem();
                    }
                    else
                    {
                        AdicionarItem();
                    }

                    return true;
                case (int)Keys.F10:
                    // Takes the item id from the first column of the first selected row, or -1
                    // when nothing is selected.
                    int id = lstItensPedido.SelectedIndices.Count > 0 ? lstItensPedido.SelectedItems[0].SubItems[0].Text.ToInt() : -1;
                    this.RemoverItem(id, true);
                    // Once the last item is gone, the discount type resets (`Value` for
                    // rural-producer clients, `Percentual` otherwise) and all four discount and
                    // surcharge fields are re-enabled. `setTipoDesconto` is applied whether or not
                    // the list emptied.
                    if (lstItensPedido.Items.Count == 0)
                    {
                        this.TipoDesconto_Acrescimo = clienteProdRural ? enmTipoDesconto.Value : enmTipoDesconto.Percentual;
                        txtPercDesconto.Enabled = true;
                        txtPercAcrescimo.Enabled = true;
                        txtValorDesconto.Enabled = true;
                        txtValorAcrescimo.Enabled = true;
                    }

                    setTipoDesconto(TipoDesconto_Acrescimo);
                    return true;
                case (int)Keys.F11:
                    AlterarItem();
                    return true;
                case (int)Keys.F12:
                    this.transferirParaCapa();
                    return true;
                case (int)Keys.PageUp:
                    // PageUp and PageDown switch between the first two tabs of `tcEdit`.
                    tcEdit.SelectedIndex = 0;
                    return true;
                case (int)Keys.PageDown:
                    tcEdit.SelectedIndex = 1;
                    return true;
                case (int)Keys.Insert:
                    mostraInfoTecnica(txtCodBarra.Text);
                    return true;


                default:
                    return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        /// <summary>
        /// Returns `true` when something blocks saving. Each missing requirement adds one line to
        /// the message, and focus goes only to the first one found: with no client and no items,
        /// focus lands on the client code, but both lines are listed. The inactive-template check
        /// is kept separate, and any exception from it is ignored. When both kinds are present they
        /// are combined in one warning. When only the template is inactive, that message alone is
        /// shown and `cmbTipo` gets focus, so the method still returns `true`.
        /// </summary>
        private bool faltaPreencher()
        {
            string stc = "";
            if (chkBaixaEstoquePedidosLote.CheckState == CheckState.Indeterminate && chkBaixaEstoquePedidosLote.Enabled)
            {
                stc += "\nO checkbox Baixar estoque na baixa do pedido em lote deverá estar marcado ou desmarcado";
            }

            if (txtCodCliente.Text == "")
            {
                if (stc == "")
                    txtCodCliente.Select();
                stc += "\nUm código de cliente válido!";
            }

            if (_bsPedido.PedidoItens.Count <= 0)
            {
                if (stc == "")
                    txtCodBarra.Select();
                stc += "\nPelo menos um item deve ser inserido no pedido!";
            }

            if (_bsPedido.TotalPedido < 0)
            {
                if (stc == "")
                    txtCodBarra.Select();
                stc += "\nO total do pedido não pode ser menor do que zero!";
            }

            string stc1 = "";
            // The `<NENHUM>` entry means no template, so it is never checked for being inactive.
            if (cmbTipo.SelectedIndex >= 0 && cmbTipo.Text != "<NENHUM>")
            {
                try
                {
                    int ir = getRealIdxTemplate();
                    if (templates[ir].INATIVO)
                    {
                        stc1 = "O tipo de pedido escolhido está inativo!";
                    }
                }
                catch
                {
                }
            }

            if (stc != "")
            {
                // Appends the template message, which may be empty, after the missing-field list.
                stc = $"{stc}\r\n\n{stc1}";
                Msg.Warning("Falta preencher:\n" + stc);
            }
            else if (stc1 != "")
            {
                stc = stc1;
                Msg.Warning(stc);
                cmbTipo.Select();
            }

            return stc != "";
        }
        /// <summary>
        /// Has no effect while the client code is empty. Otherwise the edit button follows the edit
        /// permission.
        /// </summary>
        private void liberaBotaoEditarCliente()
        {
            if (txtCodCliente.Text != "")
                btnEditarCliente.Enabled = permiteEditarCliente;
        }

        #endregion

        /// <summary>
        /// Gate the client buttons: `permiteEditarCliente` enables `btnEditarCliente` in
        /// `carregaDados` and `liberaBotaoEditarCliente`.
        /// </summary>
        bool permiteInserirCliente;
        bool permiteEditarCliente;

        List<objPesquisaAutoComplete> lstProdutosAutoComplete;
        List<objPesquisaAutoComplete> lstClientesAutoComplete;
    }
}
