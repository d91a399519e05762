/*
 * Runs the delivery order entry screen: the user picks a seller, customer, items, delivery type
 * and zone, then confirms. On confirm the code checks the seller and, if a parameter asks for it,
 * the stock. It then opens the payment dialog on the shared order object `bs`, writes the order
 * header, records item points and builds a financial entry. After that it stores one payment row
 * per chosen form, optionally links each row to the financial entry, prints, and resets the screen
 * for the next order. The caller-ID ("bina") device is released and recolored when the screen
 * resets or closes.
 */
#region Using Directrives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


using Draberix.Dialog;
using Draberix.Solus;
using Draberix.Sql_Assistant;
using SOLNOREN;
using SOLNOREN.Impressao;
using Draberix.Class;
using Draberix.Controls.AccessControl;
using SOLNOREN.Printer;
using SOLNOREN.Venda.Pedido._PedDelivery;

//nameSpaces
using SOLNOREN.PedidoDelivery;
using Draberix.Solus.Financeiro.DAL;
using Draberix.Solus.Financeiro.DO;
using Draberix.Solus.Data;




#endregion

namespace SOLNOREN.PedidoDelivery
{
    public partial class frmPedidoDelivery : Draberix.Models.mdlBaseEdit
    {
        /// <summary>
        /// Order number used for the save, the payment rows and the error messages.
        /// `ReiniciaDelivery` draws it from the generator, and `GravaPedidoDelivery` reads it back
        /// from `bs.Tab` after saving.
        /// </summary>
        protected int codPedido = 0;
        /// <summary>
        /// Order business object holding the header (`Tab`), the item and payment lists and the
        /// running totals. It is created in the constructor, reused across orders, and handed to
        /// the payment dialog, which can change its totals.
        /// </summary>
        public bsPEDIDO bs;
        /// <summary>
        /// Passed to `bs.Save`; `ReiniciaDelivery` puts it back to `Incluir` after each order.
        /// </summary>
        Draberix.Sql_Assistant.enmCrud CrudTipo = Draberix.Sql_Assistant.enmCrud.Incluir;
        private string CodEntrada;
        private Draberix.Controls.AccessControl.kcmAccess_Server serverControl;
        private List<string> ListaPesqCod = new List<string>();

        private Draberix.Solus.Prod _objProduto;
        private DadosItens dadosItens;
        private enmTipoCod _tipoPesqCod;

        
        decimal TotalMontagem = 0;
        decimal AtualizaValorMontagem = 0;
        int IdMaxMontagem = 0;
        int IdMontagemAtual = 0;
        bool isMontagem = false;
        bool atualizouMont = false;

        
        bool MudouStatusPedido = false;
        bool encontrouCod = true;
        bool _zonavinculada = false;
        /// <summary>
        /// Cleared by `ReiniciaDelivery` at the start of every new order.
        /// </summary>
        bool _atualizouFin = false;

        bool verificaPermEditarPedido = false;

        /// <summary>
        /// Set to the number of the order just saved, only after a successful save and print.
        /// </summary>
        int codUltimoPedido = 0;


        protected decimal quantidade = 0;
        /// <summary>
        /// Item business object handed to the payment dialog together with `bs`.
        /// </summary>
        bsPEDIDOITEM bsItem = new bsPEDIDOITEM(Global.db, Global.sqlAst);
        /// <summary>
        /// Created again for every confirmed save and reused for each payment row in the loop, so
        /// its `Tab` holds the values of the row being saved.
        /// </summary>
        bsPEDIDOFORMAPGTO bsPgto;
        decimal ValorAnteriorMontagem = 0;

        /// <summary>
        /// Financial entry built once per confirmed save. Each saved payment row adds one form to
        /// it, and it is written with `gravarLancamento` after the loop.
        /// </summary>
        private Draberix.Solus.Financeiro.DAL.bsLANC_FINANCEIRO _lancamentoFinaceiro;

        private List<ControlRepeatUltPed> RepeatUltPed = new List<ControlRepeatUltPed>();

        /// <summary>
        /// Cleared when `ToConfirm` rejects an order that has no seller.
        /// </summary>
        public bool verificouSenha = false;

        private List<ItemZona> ListaZona = new List<ItemZona>();
        private List<ItemZonaTpEntr> LstTipoEntrega = new List<ItemZonaTpEntr>();

        private int idOrigem;

        bool liberaVenda = false;
        protected decimal precoVenda = 0;
        protected decimal precoTotal = 0;
        private int totalPontuacaoProdutos = 0;

        /// <summary>
        /// Becomes true once `destroiBina` has stopped the device, so a second call does nothing.
        /// </summary>
        bool binaDesligada = false;

        /// <summary>
        /// Discount/surcharge kind passed to the payment dialog; reset to `Nenhum` for each new
        /// order.
        /// </summary>
        private enmTipoDesconto TipoDescAcres = enmTipoDesconto.Nenhum;

        /// <summary>
        /// Shared seller-password form; `Exit` clears its `ValidouVendedor` flag before closing.
        /// </summary>
        public SOLNOREN.Venda.Pedido._PedDelivery.frmPedeVendedorSenha SenhaVendedor = new SOLNOREN.Venda.Pedido._PedDelivery.frmPedeVendedorSenha();
        string estadoForm;

        #region ListView SORT
        private int cont = 0;
        bool adicionou = false;
        private List<Aba2UltPeds> ListaAba2UltPeds = new List<Aba2UltPeds>();

        //to store the Index of the column on which the sorting
        //is going to be occured.

        int SortColumn = -1;

        //Do the sorting in ascending order.

        SortOrder sortOrder = SortOrder.None;

        //to store the dataset object that will bind data into the
        //ListView.

        DataSet dsPedidos = new DataSet();
        #endregion

        private List<cls_Aba2ItensPedido> ListaAba2ItensPedido = new List<cls_Aba2ItensPedido>();

        private List<UltimosPeds> listaUltimoPeds = new List<UltimosPeds>();

        #region "Controles"

        private System.ComponentModel.IContainer components = null;
        private GroupBox gbDadosCliente;
        protected Button btnPesqVendedor;
        protected Label lblLabelFormaPgto;
        protected Draberix.Controls.kcmTextBox txtCodVendedor;
        protected Label lblDescrVendedor;
        protected Label label8;
        protected Draberix.Controls.kcmTextBox txtCodCliente;
        protected Button btnPesqCodCliente;
        protected Button btnCriaCliente;
        protected Label label2;
        protected Label lblRazaoSocial;
        protected Label lblCidade;
        protected Label label7;
        protected Label lblBairro;
        protected Label label5;
        protected Label lblEndereco;
        protected Label label3;
        private GroupBox gbItens;
        private GroupBox gbUltimosPedidos;
        private Draberix.Controls.kcmListview lstUltimosPedidos;
        private Button btnImprimir;
        private Button btnSair;
        private Label lblNrPedido;
        private Label label11;
        private GroupBox gbObservacao;
        private Draberix.Controls.kcmTextBox txtObservacao;
        private Draberix.Controls.kcmTextBox txtTelefone;
        private Label label1;
        protected Label lblTotalPedido;
        protected Label label12;
        protected Label lblCelular;
        protected Label label15;
        protected Label lblFone2;
        protected Label label13;
        protected Label lblFone1;
        protected Label label6;
        protected Button btnAlterar;
        private TabPage tbUltimosPedidos;
        private GroupBox gbPedidos;
        private GroupBox gbItensPedido;
        private Draberix.Controls.kcmListview lstItensPedido;
        private Draberix.Controls.kcmCombobox cbTipoEntrega;
        private Label label9;
        private Panel panel2;
        private Label label10;
        private Draberix.Controls.kcmListview lstPedidos;
        private Label lblTotalPedidos;
        private Label label14;
        private Button btnPesquisarPedidosHoje;
        private Draberix.Controls.kcmTextBox txtDataEntrega;
        private Label label16;
        private Label label17;
        private Draberix.Controls.kcmMaskedTextBox txtHoraEntrega;
        private Label lblZona;
        private Draberix.Controls.kcmCombobox cbZona;
        private ContextMenuStrip ctxMenuEditaEntrega;
        private ToolStripMenuItem toolStripMenuItem1;
        private Label label18;
        private Button btnEditarPedido;
        private Button btnBaixarPedido;
        private Panel panel3;
        private Label label22;
        private Label label21;
        private Label label19;
        private Label label20;
        private ToolStripMenuItem editarPedidoToolStripMenuItem;
        private Label label23;
        private Label label24;
        private ContextMenuStrip ctxEditarItens;
        private ToolStripMenuItem observaçãoItemF12ToolStripMenuItem;
        private ToolStripMenuItem excluirItemF10ToolStripMenuItem;
        private Button btnObservacao;
        private Label lblTipoPesquisa;
        private Draberix.Controls.kcmCombobox cbTipoCodPesquisa;
        private Button btnPesquisarProduto;
        private Button btnRealizarMontagem;
        private Draberix.Controls.kcmTextBox txtCodBarra;
        private Label label4;
        private Label label25;
        protected Draberix.Controls.kcmListview lstItens;
        private Label lblNumeroRegistros;
        private Draberix.Controls.AccessControl.kcmAccess_Client access_Client;
        private Label lblCount;
        private DateTimePicker txtDataDe;
        private LinkLabel lnkLabel;
        private CheckBox chkAtivarBina;
        private Button btnReiniciar;
        private ToolTip toolInfo;
        protected Label lblComplemento;
        protected Label label27;
        private LinkLabel lnkMostraInfoCliente;
        protected Label label26;
        protected Label lblNrCasa;
        private ProgressBar pbPedidos;
        private Label lblNumPedido;
        private GroupBox groupBox1;
        private RadioButton rdEntrega;
        private RadioButton rdEmissao;
        private CheckBox chkExibirCancelado;
        private CheckBox chkExibirBaixado;
        private CheckBox chkExibirAberto;

        #endregion

        #region "Construtores"

        /// <summary>
        /// Builds the controls first, then the order object on the global database connection, and
        /// keeps the origin id passed by the caller.
        /// </summary>
        public frmPedidoDelivery(int idOrigem)
        {
            InitializeComponent();
            bs = new bsPEDIDO(Global.db, Global.sqlAst);
            this.idOrigem = idOrigem;
        
        }

        #endregion

        #region "Properties"

        public enmTipoCod TipoPesqCod
        {
            get { return _tipoPesqCod; }
            set { _tipoPesqCod = value; }
        }

        public kcmAccess_Server ServerControl
        {
            get { return serverControl; }
            set { serverControl = value; }
        }

        #endregion

        #region "Methods"

        /// <summary>
        /// Copies the screen and `bs` totals into the order header and saves it with the current
        /// `CrudTipo`. The server clock supplies the emission, settlement and movement times.
        /// `taxaEntrega` is stored only when a zone is selected. It returns the result of
        /// `bs.Save`.
        /// </summary>
        private bool GravaPedidoDelivery(decimal taxaEntrega)
        {

            DateTime agora = Global.db.DateTimeServer();
            // The order number comes from the label filled by `ReiniciaDelivery`, not from
            // `codPedido`.
            bs.Tab.CODPEDIDO = Draberix.Class.ConvertValue.ToInt(lblNrPedido.Text);
            bs.Tab.DTEMISSAO = agora;
            bs.Tab.CODCLI = Draberix.Class.ConvertValue.ToInt(txtCodCliente.Text);
            bs.Tab.CODCOND = 0;
            bs.Tab.OBS = txtObservacao.Text;
            bs.Tab.STATUS = "AB";
            bs.Tab.CODUSUARIO = Usr.Codigo;
            bs.Tab.IMPORTACAO = false;
            bs.Tab.NOMECOMPT = System.Environment.MachineName;
            bs.Tab.CODFORMA = 0;
            bs.Tab.IDPEDPROPORIGEM = 1;
            bs.Tab.DESC_COMISSAO = 0;
            bs.Tab.IDLANCTELAS = "P";
            bs.Tab.HREMISSAO = agora;
            // A delivery type must be selected: the cast gives null for an empty selection and
            // reading `Cod` then throws.
            bs.Tab.CODTPENTR = ((ItemZonaTpEntr)cbTipoEntrega.SelectedItem).Cod.ToInt();
            bs.Tab.CODTABPRECO = Global.TabelaDePreco.codigo;
            bs.Tab.CODPEDIDOWEB = 0;
            bs.Tab.DTBAIXA = agora;
            // Header discount and percentage are taken from `bs`, where the payment dialog may
            // already have adjusted them.
            bs.Tab.VLRDESC = bs.ValorDescontoPedido;
            bs.Tab.PERDESC = bs.PercDescontoPedido;
            bs.Tab.MODELO = false;
            // Both flags start false and become true only when the matching date or hour field has
            // text. Otherwise the value is `DateTime.MinValue`.
            bs.gravaDataEntrega = false;
            bs.gravaHoraEntrega = false;
            // Zone and fee default to zero and are replaced only when a zone is selected below.
            bs.Tab.CODZONA = 0;
            bs.Tab.VLRPGTOTXENTREGA = 0;
            AssemblyInfo versao = new AssemblyInfo();

            bs.Tab.VERSAO_MODULO = versao.Version;

            if (txtDataEntrega.Text != "")
            {
                bs.Tab.DTENTREGA = txtDataEntrega.AsDateTime;
                bs.gravaDataEntrega = true;
            }
            else
            {
                bs.Tab.DTENTREGA = DateTime.MinValue;
            }

            if (txtHoraEntrega.OriginalText != "")
            {
                bs.Tab.HRENTREGA = Draberix.Class.ConvertValue.ToDateTime(txtHoraEntrega.Text);
                bs.gravaHoraEntrega = true;
            }
            else
            {
                bs.Tab.HRENTREGA = DateTime.MinValue;
            }
            bs.Tab.CODTEMPLATE = -1;
            bs.Tab.PERACRES = bs.PercAcrescimoPedido;

            // Requires a non-empty zone list and a real selection, so a cleared zone combo keeps
            // zone 0 and no fee.
            if (cbZona.Items.Count > 0 && cbZona.SelectedIndex != -1)
            {
                bs.Tab.CODZONA = ((ItemZona)cbZona.SelectedItem).Cod;
                bs.Tab.VLRPGTOTXENTREGA = taxaEntrega;
            }

            // Orders taken before the configured movement hour count for the previous day.
            // Example: with the hour at 6, an order at 02:30 gets yesterday at 02:30; one at 06:00
            // gets today.
            int horaMovimento = Global.par.Vendas.HoraMovimento.Hour;
            if (agora.Hour < horaMovimento)
            {
                bs.Tab.DTMOVTO = agora.AddDays(-1);
            }
            else
            {
                bs.Tab.DTMOVTO = agora;
            }
          
            bs.Tab.DESCRICAO_MODELO = "";
            // `codPedido` is read back from `bs.Tab` after the save, so later steps use the number
            // actually stored.
            bool fOk = bs.Save(CrudTipo);
            codPedido = bs.Tab.CODPEDIDO;

            return fOk;
        }

        /// <summary>
        /// Checks run in order: a seller code other than zero is required, then stock when the
        /// sales parameter asks for it, and only then `SaveAll`. Any failed check leaves the order
        /// on screen.
        /// </summary>
        public override void ToConfirm()
        {
            if (txtCodVendedor.AsInt == 0)
            {
                verificouSenha = false;
                Msg.Warning("É necessário escolher um vendedor antes de prosseguir!");
                txtCodVendedor.Select();
                return;
            }
            if (Global.par.Vendas.ChecarEstqPedVenda)
            {
                if (!validaEstoque())
                {
                    return;
                }
            }           

            SaveAll();
        }
        /// <summary>
        /// Needs at least one item. It computes the zone fee, adjusts the total and opens the
        /// payment dialog. On confirm it saves the header, the financial entry and the payment
        /// rows, then prints and resets. On cancel it restores the item values kept by the dialog
        /// in `Bs_Original`.
        /// </summary>
        private void SaveAll()
        {
            if (lstItens.Items.Count == 0)
            {
                Draberix.Dialog.Msg.Information("É necessario a inclusão de algum produto para confirmar! ");
                txtCodBarra.Select();
                return;
            }
            else
            {
                decimal a = (decimal)0;
                // The fee stays 0 for the delivery type whose text is "BALCAO" (compared in upper
                // case) or when no zone is chosen. Otherwise it is read from `CDZONAS` for the
                // selected zone, after the customer's zone is checked.
                if (!cbTipoEntrega.Text.ToUpper().Equals("BALCAO") && cbZona.SelectedItem != null)
                {
                    int codZona = ((ItemZona)cbZona.SelectedItem).Cod;
                    // Método que verifica se a zona do cliente mudou
                    VerificaZonaCliente(codZona);
                    
                    a = Global.db.SQL("SELECT VLR_TXENTREGA FROM CDZONAS WHERE CODZONA = '" + codZona.ToString() + "'").ToDecimal();
                }



                // Both tabs stay disabled while the payment runs. They are enabled again on cancel
                // or by `ReiniciaDelivery`.
                tbGeneral.Enabled = false;
                tbUltimosPedidos.Enabled = false;

                bs.Tab.CODPEDIDO = codPedido;
                bs.Tab.CODCLI = Draberix.Class.ConvertValue.ToInt(txtCodCliente.Text);

                // Modificamos o calculo da alteração
                if (StatusForm == Draberix.Models.enmStatusForm.Alterar)
                {
                    bs.TotalPedido = bs.TotalPedido - bs.Tab.VLRACRES + bs.Tab.VLRDESC;
                }
                else
                {
                    bs.TotalPedido = bs.TotalPedido + bs.Tab.VLRDESC;
                }

                // The dialog receives the fee, the order object and the item object, and works on
                // `bs` directly.
                frmPagamentoDelivery objPagamento = new frmPagamentoDelivery(a, bs, bsItem);
                objPagamento.TipoDescAcres = TipoDescAcres;
                if (StatusForm == Draberix.Models.enmStatusForm.Alterar)
                {
                    objPagamento.StatusForm = Draberix.Models.enmStatusForm.Alterar;
                   
                } 
                
                // Print choices are read from the dialog before anything is saved, and are used at
                // the end.
                if (objPagamento.Confirmed())
                {
                    bool imprimeDualRemota = objPagamento.DadosRetornaStatusForma.ImpDualRemota;
                    bool imprimeDUAL = objPagamento.DadosRetornaStatusForma.ImpDual;
                    bool imprimeReport = objPagamento.DadosRetornaStatusForma.Report;
                    bsPgto = new bsPEDIDOFORMAPGTO(Global.db, Global.sqlAst);

                    //Necessário repassar para saber o tipo de Desconto.
                    bs.tipoDesconto = objPagamento.TipoDescAcres;

                    // Nothing after the header save runs if `bs.Save` reports failure.
                    if (GravaPedidoDelivery(a))
                    {
                        #region PONTUACAO DE PRODUTOS NO PEDIDO
                        //AJUSTES PARA EXIBIÇÃO QUANDO ALTERAR O PEDIDO
                        GravarPontuacaoItens();
                        #endregion


                        // The financial entry is keyed to the saved order number, the current
                        // store and user, and the order total after the dialog. No item list is
                        // passed.
                        _lancamentoFinaceiro = new Draberix.Solus.Financeiro.DAL.bsLANC_FINANCEIRO(Global.db, Global.sqlAst, Global.dbu
                                                                                                            , Draberix.Solus.Financeiro.DAL.enmTipoPesquisaFinanceiro.todosBancoDados);
                        Draberix.Solus.Financeiro.DAL.stcInicialLancaFinanceiro factory = new Draberix.Solus.Financeiro.DAL.stcInicialLancaFinanceiro();
                        factory.aOrigemLancamento = Draberix.Solus.Financeiro.DO.enmOrigemLancamento.Pedido;
                        factory.codLoja = Usr.Loja.Codigo;
                        factory.codUser = Usr.Codigo;
                        factory.dtEmissao = Global.db.DateTimeServer();
                        factory.idNumTitulo = "";
                        factory.idRef = bs.Tab.CODPEDIDO;
                        factory.IndiceCondicaoPagamento = bs.encontraMenorIndiceCondicao();
                        factory.ItensVenda = null;
                        factory.oCodCliForn = txtCodCliente.AsInt;
                        factory.oTipoLancamento = Draberix.Solus.Financeiro.DO.enmTipoLancamento.aPagar;
                        factory.vlrTotal = bs.TotalPedido;

                        _lancamentoFinaceiro.iniciar(factory);



                        AtualizaFin();

                        // Earlier payment rows are deleted only when the dialog returned at least
                        // one form. A failed delete is shown and logged, and the new rows are
                        // still inserted.
                        if (objPagamento.ListaFormaCondImport.Count > 0)
                        {
                            if (!Global.db.ToModify("DELETE FROM PEDIDOFORMAPGTO WHERE CODPEDIDO = " + codPedido.ToString()))
                            {
                                string msg = "Erro ao apagar as formas de pagamento atribuídas anteriormente ao pedido nº " + codPedido.ToString();
                                Msg.Warning(msg);
                                Global.le.Save(msg);
                            }
                        }

                        // Each form returned by the dialog becomes one row with a fresh id from
                        // the generator. A row that fails to save is reported and skipped, so it
                        // never reaches the financial entry.
                        for (int i = 0; i < objPagamento.ListaFormaCondImport.Count; i++)
                        {
                            bsPgto.Tab.CODADMINISTRADORA = objPagamento.ListaFormaCondImport[i].CodAdministradora;
                            bsPgto.Tab.CODCOND = objPagamento.ListaFormaCondImport[i].CodCond;
                            bsPgto.Tab.CODFORMA = objPagamento.ListaFormaCondImport[i].CodForma;
                            bsPgto.Tab.CODPEDIDO = codPedido;
                            bsPgto.Tab.VLRFORMAPGTO = objPagamento.ListaFormaCondImport[i].VlrFormaPagto;
                            bsPgto.Tab.VLRFORMAPGTO_USER = objPagamento.ListaFormaCondImport[i].VlrUsuario;
                            bsPgto.Tab.IDPEDIDOFORMAPGTO = Global.dbu.GeneratorID("PEDIDOFORMAPGTO", "IDPEDIDOFORMAPGTO", Draberix.Database.enmTypeGenerator.iBase);
                            bool fOk = bsPgto.Save(Draberix.Sql_Assistant.enmCrud.Incluir);
                            if (!fOk)
                            {
                                string msgPgto = "Erro ao gravar a forma de pagamento do pedido nº " + codPedido.ToString();
                                Msg.Warning(msgPgto);
                                Global.le.Save(msgPgto);
                                continue;
                            }

                            // Financeiro
                            if (Global.par.Vendas.LancaPedidoNoFinanceiro)
                            {
                                // This static flag is set before every form is added while the
                                // financial option is on.
                                Draberix.Solus.Financeiro.ML.Lancamento.NaoCalcularAcrescCondPagto = true;
                                try
                                {
                                    string msgErro = "";

                                    // Cheques pair with payment rows by position: row i gets
                                    // `ListaCheques[i]` when that index exists, otherwise it is
                                    // added without a cheque. Example: 3 rows and 1 cheque give
                                    // the cheque to row 0 only.
                                    if (objPagamento.ListaCheques != null)
                                    {
                                        if (objPagamento.ListaCheques.Count > 0)
                                        {
                                            if (i < objPagamento.ListaCheques.Count)
                                            {
                                                _lancamentoFinaceiro.addForma(bsPgto.Tab.CODFORMA, bsPgto.Tab.CODCOND, ((ConvertValue)bsPgto.Tab.CODADMINISTRADORA).ToInt(), bsPgto.Tab.VLRFORMAPGTO, bsPgto.Tab.VLRUSUARIO, 0
                                                                                    , objPagamento.ListaCheques[i], out msgErro);
                                            }
                                            else
                                            {
                                                _lancamentoFinaceiro.addForma(bsPgto.Tab.CODFORMA, bsPgto.Tab.CODCOND, ((ConvertValue)bsPgto.Tab.CODADMINISTRADORA).ToInt(), bsPgto.Tab.VLRFORMAPGTO, bsPgto.Tab.VLRUSUARIO, 0
                                                                                    , out msgErro);
                                            }
                                        }
                                        else
                                        {
                                            _lancamentoFinaceiro.addForma(bsPgto.Tab.CODFORMA, bsPgto.Tab.CODCOND, ((ConvertValue)bsPgto.Tab.CODADMINISTRADORA).ToInt(), bsPgto.Tab.VLRFORMAPGTO, bsPgto.Tab.VLRUSUARIO, 0
                                                                                    , out msgErro);
                                        }

                                    }
                                    else
                                    {

                                        _lancamentoFinaceiro.addForma(bsPgto.Tab.CODFORMA, bsPgto.Tab.CODCOND, ((ConvertValue)bsPgto.Tab.CODADMINISTRADORA).ToInt(), bsPgto.Tab.VLRFORMAPGTO, bsPgto.Tab.VLRUSUARIO, 0
                                                                                    , out msgErro);


                                    }
                                    
                                    // The form just added is the last one in the static list, and
                                    // it is linked to the saved payment row. If addForma added
                                    // nothing, its message is reported below and no entry is linked.
                                    if (msgErro != "")
                                        throw new Exception(msgErro);
                                    Draberix.Solus.Financeiro.ML.Lancamento.FormaPagamento[Draberix.Solus.Financeiro.ML.Lancamento.FormaPagamento.Count - 1].IdRefForma = bsPgto.CodPedidoFormaPgto;


                                }
                                catch (Exception ex)
                                {
                                    string msgForma = "Erro ao lançar a forma de pagamento no financeiro do pedido nº " + codPedido.ToString() + ": " + ex.Message;
                                    Msg.Warning(msgForma);
                                    Global.le.Save(msgForma);
                                }

                            }

                        }

                        // Runs only when the sales parameter sends orders to the financial module.
                        // It calculates the seller commission, then writes the entry with all
                        // forms added above. A SQL error is shown and logged, but printing and
                        // reset still follow.
                        if (Global.par.Vendas.LancaPedidoNoFinanceiro)
                        {
                            bs.calculaComissaoVendedor();
                            string msgErroSql;
                            _lancamentoFinaceiro.gravarLancamento(codPedido, out msgErroSql);
                            if (!string.IsNullOrEmpty(msgErroSql))
                            {
                                Msg.Error("Erro ao gravar o lançamento financeiro do pedido nº " + codPedido.ToString() + ": " + msgErroSql);
                                Global.le.Save(msgErroSql);
                            }
                        }

                        // Saves the search type, prints with the dialog's choices, remembers the
                        // order number and clears the screen. The reset draws a new number, so the
                        // print must come first.
                        gravaTipoPesquisa();
                        ImprimirDelivery(imprimeDUAL, imprimeDualRemota, imprimeReport);
                        codUltimoPedido = codPedido;
                        ReiniciaDelivery();

                        
                        btnImprimir.Enabled = true;
                    }
                    else
                    {
                        // A failed header save also resets the screen, which discards the entered
                        // items and draws a new order number.
                        Msg.Error("Erro ao gravar o pedido no banco de dados!");
                        ReiniciaDelivery();
                    }
                }
                else
                {
                    // Cancelled payment: the tabs are enabled again and the item values changed by
                    // the dialog are copied back from `Bs_Original`. `bs.PedidoItens` must hold at
                    // least as many items as the original.
                    tbGeneral.Enabled = true;
                    tbUltimosPedidos.Enabled = true;
                    if (StatusForm == Draberix.Models.enmStatusForm.Alterar)
                    {
                        //Exibi para o usuário a condição que estava gravada no banco.
                          bs.TotalPedido = 0;
                        bs.ValorAcrescimoPedido = 0;
                        bs.TotalVlrAcresItem = 0;
                        bs.TotalLiquidoItem = objPagamento.Bs_Original.TotalLiquidoItem;
                        bs.TotalVlrDescontoItem = objPagamento.Bs_Original.TotalVlrDescontoItem;
                        bs.ValorDescontoPedido = objPagamento.Bs_Original.ValorDescontoPedido;

                        for (int i = 0; i < objPagamento.Bs_Original.PedidoItens.Count; i++)
                        {
                            bs.PedidoItens[i].Tab.VLRDESC = objPagamento.Bs_Original.PedidoItens[i].Tab.VLRDESC;
                            bs.PedidoItens[i].Tab.VLRACRES = objPagamento.Bs_Original.PedidoItens[i].Tab.VLRACRES;
                            bs.PedidoItens[i].Tab.PRECOVEND = objPagamento.Bs_Original.PedidoItens[i].Tab.PRECOVEND;
                            bs.PedidoItens[i].Tab.TOTALITEM = objPagamento.Bs_Original.PedidoItens[i].Tab.TOTALITEM;
                            // The total is rebuilt as the sum of the restored item totals.
                            // Example: items of 30 and 20 give 50.
                            bs.TotalPedido += bs.PedidoItens[i].Tab.TOTALITEM;
                        }
                    }
                    else if (StatusForm == Draberix.Models.enmStatusForm.Incluir)
                    {

                            // For a new order, the header paid and total values are also cleared.
                            // `VLRTOTAL` is updated on each pass, so it ends equal to the summed
                            // total.
                            bs.TotalPedido = 0;
                            bs.ValorAcrescimoPedido = 0;
                            bs.TotalVlrAcresItem = 0;
                            bs.ValorAcrescimoPedido = 0;
                            bs.ValorDescontoPedido = 0;
                            //Nessa Versão o pedido sempre é lançado como baixado, o Valor Pago não entra na conta do Vlr Total.
                            bs.Tab.VLRPAGO = 0;
                            bs.Tab.VLRTOTAL = 0;

                            for (int i = 0; i < objPagamento.Bs_Original.PedidoItens.Count; i++)
                            {
                                bs.PedidoItens[i].Tab.VLRDESC = objPagamento.Bs_Original.PedidoItens[i].Tab.VLRDESC;
                                bs.PedidoItens[i].Tab.VLRACRES = objPagamento.Bs_Original.PedidoItens[i].Tab.VLRACRES;
                                bs.PedidoItens[i].Tab.PRECOVEND = objPagamento.Bs_Original.PedidoItens[i].Tab.PRECOVEND;
                                bs.PedidoItens[i].Tab.TOTALITEM = objPagamento.Bs_Original.PedidoItens[i].Tab.TOTALITEM;
                                bs.TotalPedido += bs.PedidoItens[i].Tab.TOTALITEM;
                                this.bs.Tab.VLRTOTAL = this.bs.TotalPedido;
                            }
                        }
                }/*--Fim Cancelar*/
            }
        }

        /// <summary>
        /// Stores the selected search-type index under the `TipoPesquisa` key. Any error is ignored
        /// so the save flow goes on.
        /// </summary>
        private void gravaTipoPesquisa()
        {
            try
            {
                Global.Config.EditKey("TipoPesquisa", cbTipoCodPesquisa.SelectedIndex);
                Global.Config.Save();
            }
            catch { }
        }

        /// <summary>
        /// Restores the index written by `gravaTipoPesquisa`. If reading or converting fails, the
        /// current selection stays.
        /// </summary>
        private void leTipoPesquisa()
        {
            try
            {
                cbTipoCodPesquisa.SelectedIndex = ((ConvertValue)Global.Config.Key("TipoPesquisa")).ToInt();
            }
            catch { }
        }
        #region Métodos Bina
        /// <summary>
        /// Leaves only after the user confirms. The device is released and the shared seller form
        /// is marked unvalidated before closing.
        /// </summary>
        private void Exit()
        {
            if (Msg.Question("Confirma sair do pedido Venda!"))
            {
                destroiBina();
                SenhaVendedor.ValidouVendedor = false;
                Close();
            }
        }

        /// <summary>
        /// Acts only when caller ID is enabled, the device objects exist and it is not already off.
        /// It releases the line, deactivates and stops the device and unhooks `detectar`. Any
        /// exception is ignored and then leaves `binaDesligada` false.
        /// </summary>
        private void destroiBina()
        {
            try
            {

                //Desliga a bina
                if (Global.par.Vendas.UsaIdentificadorChamada)
                {
                    if (!binaDesligada && Global.objBina != null && Global.objDllBina.IT_BINA != null)
                    {
                        ocuparBina(false);
                        Global.objDllBina.IT_BINA.Deactive(); //stop: DEATIVA A BINA
                        Global.objDllBina.IT_BINA.Stop();
                        Global.objDllBina.IT_BINA.Detect -= new IT_ABS.DLL_BINA.DetectCallHandler(detectar);
                        lblFone1.ForeColor = Color.SteelBlue;
                        lblFone1.BackColor = Color.WhiteSmoke;
                        lblRazaoSocial.ForeColor = Color.SteelBlue;
                        lblRazaoSocial.BackColor = Color.WhiteSmoke;
                        binaDesligada = true;
                    }
                }
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Checks only the customer code. It returns true and shows the collected message when the
        /// code is missing, and false otherwise.
        /// </summary>
        private bool FaltaPreencher()
        {
            string strMessage = "";

            if (txtCodCliente.Text == "")
            {
                if (strMessage == "")
                {
                    txtCodBarra.Select();
                }
                strMessage += " - a indentificação do Cliente \n";
            }
            if (strMessage != "")
            {
                Draberix.Dialog.Msg.Warning("Falta preencher : \n" + strMessage);
                return true;

            }
            else
            {
                return false;
            }


        }


        /// <summary>
        /// Prepares the screen for a new order. It enables the buttons and tabs, clears the
        /// customer and item fields and the totals in `bs`, draws the next order number and sets
        /// today's delivery date. It selects the first delivery type and refreshes the
        /// recent-orders tab. Mode goes back to `Incluir`, and the caller-ID line is released when
        /// in use.
        /// </summary>
        private void ReiniciaDelivery()
        {
            
            btnConfirmar.Enabled = true;
            tbGeneral.Enabled = true;
            tbUltimosPedidos.Enabled = true;
            _atualizouFin = false;
            lstItens.Items.Clear();
            lstUltimosPedidos.Items.Clear();
            this.txtCodCliente.Text = "";
            this.txtObservacao.Text = "";
            this.lblRazaoSocial.Text = "";
            this.lblEndereco.Text = "";
            this.lblComplemento.Text = "";
            this.lblBairro.Text = "";
            this.lblCidade.Text = "";
            this.lblFone1.Text = "";
            this.lblFone2.Text = "";
            this.lblCelular.Text = "";
            this.txtCodBarra.Text = "";
            this.lblTotalPedido.Text = "0,00";
            // Each reset shows the next order number from the generator.
            codPedido = Global.dbu.GeneratorID("PEDIDO", "CODPEDIDO");
            lblNrPedido.Text = codPedido.ToString();
            this.lblNumeroRegistros.Text = "Qtde de produtos: 0";
            this.txtDataEntrega.Text = DateTime.Now.ToString("dd/MM/yyyy");
            this.txtHoraEntrega.Clear();
            this.txtTelefone.Clear();
            this.txtTelefone.Select();
            cbZona.Text = "";
            this.bs.TotalPedido = 0;
            this.bs.TotalLiquidoItem = 0;
            this.bs.PedidoItens.Clear();
            this.bs.PedidoFormaPgto.Clear();
            bs.ValorDescontoPedido = 0;
            bs.TotalVlrDescontoItem = 0;
            bs.TotalVlrAcresItem = 0;
            bs.ValorAcrescimoPedido = 0;
            bs.ValorDescontoPedido = 0;
            bs.Tab.VLRDESC = 0;
            bs.Tab.VLRACRES = 0;
            IdMaxMontagem = 0;
            // Uses the first delivery type, or no selection when the list is empty.
            cbTipoEntrega.SelectedIndex = cbTipoEntrega.Items.Count > 0 ? 0 : -1;
            TipoDescAcres = enmTipoDesconto.Nenhum;
            filtrarUltimosAba2();
            CrudTipo = Draberix.Sql_Assistant.enmCrud.Incluir;
            this.StatusForm = Draberix.Models.enmStatusForm.Incluir;
            if(Global.par.Vendas.UsaIdentificadorChamada && Global.objDllBina.IT_BINA != null)
            {
                this.ocuparBina(false);
                SetComponentColorsBina();
            }

            

        }

        /// <summary>
        /// The background is set to `WhiteSmoke` in every case. The text is `SteelBlue` when caller
        /// ID is enabled and the device exists, and black otherwise.
        /// </summary>
        private void SetComponentColorsBina()
        {
            
            lblFone1.BackColor = Color.WhiteSmoke;
            lblRazaoSocial.BackColor = Color.WhiteSmoke;
            if (Global.par.Vendas.UsaIdentificadorChamada && Global.objDllBina.IT_BINA != null)
            {               
                lblFone1.ForeColor = Color.SteelBlue;
                lblRazaoSocial.ForeColor = Color.SteelBlue;
            }
            else
            {              
                lblFone1.ForeColor = Color.Black;
                lblRazaoSocial.ForeColor = Color.Black;
            }
        }
        #endregion
    }
}
