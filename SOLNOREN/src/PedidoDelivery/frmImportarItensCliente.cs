/*
 * Shows the items of an existing order in a checkbox list so the user can pick which ones to
 * import into the current order. On load in consult mode, the columns are built, the order's
 * PEDIDOITEM rows are read, and three parallel lists are filled from the same rows:
 * ListaImportItemCliente, the list view rows and ListaRetornaUltPed. Checking any item that
 * belongs to an assembly (IDMONTAGEM other than 0) checks or unchecks the whole assembly. On
 * confirm, each checked row's barcode is looked up as a product and turned into a DadosItens entry
 * in ListaImportados, which the caller reads after the dialog closes. These lists are matched by
 * index, so their row order must stay the same.
 */
#region Using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Controls;
using Draberix.Dialog;
using Draberix.Models;
using Draberix.Solus;
using Draberix.Solus.Data;

#endregion

namespace SOLNOREN.PedidoDelivery {

    public class frmImportarItensCliente : mdlBaseEdit {

        #region Atributos

        /// <summary>
        /// Item business object, created only by the single-argument constructor.
        /// </summary>
        public bsPEDIDOITEM bsItem;
        /// <summary>
        /// Order number whose PEDIDOITEM rows are listed; it must be set before Load for the query
        /// to find rows.
        /// </summary>
        public int codped;
        /// <summary>
        /// Filled by ToConfirm with one entry per checked row whose product was found; null until
        /// then.
        /// </summary>
        private List<DadosItens> _listaImportados = null;
        private List<string> _listaImportaObs = null;

        private DadosItens _dados = null;
        private int _codVendedor = 0;
        private Prod _objProduto = null;
        private string _obs = "";
        /// <summary>
        /// Origin identifier passed on to FindProd and to frmItens.
        /// </summary>
        private int idOrigem;

        #endregion

        #region Construtor

        public frmImportarItensCliente(int idOrigem) {

            InitializeComponent();
            bsItem = new bsPEDIDOITEM(Global.db, Global.sqlAst);
            this.idOrigem = idOrigem;
        }

        public frmImportarItensCliente(int QtdeItens, int codped, int idOrigem) {

            InitializeComponent();
            this.codped = codped;
            this.idOrigem = idOrigem;
        }

        #endregion

        #region bsClass

        public List<string> listaImportaObs {
            get { return _listaImportaObs; }
            set { _listaImportaObs = value; }
        }

        public Prod ObjProduto {
            get { return _objProduto; }
            set { _objProduto = value; }
        }

        public int CodVendedor {
            get { return _codVendedor; }
            set { _codVendedor = value; }
        }

        public string Obs {
            get { return _obs; }
            set { _obs = value; }
        }

        #endregion

        #region GetSet

        ///<summary>
        ///Lista dos dados do formulário para importação de item
        ///</summary>
        public List<DadosItens> ListaImportados {
            get { return _listaImportados; }
            set { _listaImportados = value; }
        }

        #endregion

        #region Overrides Methods

        /// <summary>
        /// Requires at least one checked row. It walks every list view row by position and, for
        /// each checked row i, reads ListaRetornaUltPed[i], so that list must have one entry per
        /// row in the same order. For example, with three rows and rows 0 and 2 checked,
        /// ListaImportados gets up to two items, and ListaRetornaUltPed is replaced by those two
        /// entries before the base confirm closes the dialog.
        /// </summary>
        public override void ToConfirm( ) {

            try {
                if ( lstDetalhesItens.CheckedIndices.Count == 0 ) {
                    Msg.Warning( "Não há pedidos selecionados! Favor verificar." );
                    return;
                }
                ListaImportados = new List<DadosItens>();

                List<RetornaUltimosPedidos> listaRetornaUltPed = new List<RetornaUltimosPedidos>();
                for (int i = 0; i < lstDetalhesItens.Items.Count; i++) {
                      if (lstDetalhesItens.Items[i].Checked) {
                          listaRetornaUltPed.Add(ListaRetornaUltPed[i]);
                          string oCodBarra = ListaRetornaUltPed[i].CodBarra;
                          PequisaProd( oCodBarra, ListaRetornaUltPed[i].Qtd, i );
                      }
                }

                ListaRetornaUltPed = listaRetornaUltPed;
                base.ToConfirm( );
            }
            catch {
            }
        }

        /// <summary>
        /// A DadosItens entry is added only when the barcode is non-empty and the product lookup
        /// returns a product with a non-empty barcode. The price used is the product's current
        /// VlrVenda, not the PRECOVEND stored on the old order, and both discount arguments are
        /// zero. For an empty barcode, the warning is shown and _objProduto is reset to null.
        /// </summary>
        private void PequisaProd( string CodBarra, decimal Quantidade, int i ) {            

            if( CodBarra != "" ) {
                setarObjProduto( CodBarra );
                if ( _objProduto.CodBarra != "" ) {
                    //Dados com parametros utilizados:
                    //codVendedor, objProduto, codBarra, Qtde, valor da venda, desconto major, desconto minor
                    _dados = new DadosItens( _codVendedor, _objProduto, CodBarra, Quantidade, _objProduto.VlrVenda, decimal.Zero, decimal.Zero);
                    ListaImportados.Add(_dados);
                    }
            }
            else {
                Draberix.Dialog.Msg.Warning("Não existe um produto cadastrado com este código de barras!\nPor favor, refaça a operação!");
                _objProduto = null;
            }
        }


        #endregion

        #region Interface

        /// <summary>
        /// Clears the list view completely, including its columns, then adds seven columns. The
        /// column order matches the order of the string array built in preencheDetalhesItens.
        /// </summary>
        private void CarregarItem() {
            // limpar listView
            lstDetalhesItens.Clear();

            // Adiciona Colunas 
            lstDetalhesItens.AddColumn( "Cód. Barra", 100 );
            lstDetalhesItens.AddColumn( "Descrição", 200 );
            lstDetalhesItens.AddColumn( "Unidade", 50, HorizontalAlignment.Right );
            lstDetalhesItens.AddColumn( "Qtde", 60, HorizontalAlignment.Right );
            lstDetalhesItens.AddColumn( "R$ Preço Venda", 100, HorizontalAlignment.Right );
            lstDetalhesItens.AddColumn( "% Desconto", 80, HorizontalAlignment.Right );
            lstDetalhesItens.AddColumn( "R$ Total Item", 80, HorizontalAlignment.Right );
        }

        protected Draberix.Controls.kcmListview lstDetalhesItens;
        /// <summary>
        /// Loads every PEDIDOITEM row of codped into ListaImportItemCliente and shows one list view
        /// row per entry, so row index i and list index i refer to the same item.
        /// </summary>
        private void preencheDetalhesItens( ) {

            lstDetalhesItens.Items.Clear();

            string _query = @" SELECT * FROM PEDIDOITEM WHERE CODPEDIDO = " + codped.ToString();

            DataSet ds = Global.db.AsDataset(_query);
            PreencheListaImportItemCliente(ds);
            if ( ListaImportItemCliente.Count > 0 ) {
                for ( int i = 0; i < ListaImportItemCliente.Count; i++ ) {

                    lstDetalhesItens.AddItems(new string[]{
                ListaImportItemCliente[ i ].CODBARRA,
                ListaImportItemCliente[ i ].DESCRICAO,
                ListaImportItemCliente[ i ].UNIDADE,
                ListaImportItemCliente[ i ].QTDE.ToString(),
                ListaImportItemCliente[ i ].PRECOVEND.ToString(),
                ListaImportItemCliente[ i ].PERDESC.ToString(),
                ListaImportItemCliente[ i ].TOTALITEM.ToString(),
                });
                    //Adiciona todos os itens como marcados - TICK
                    marcar = true;
                    // marcar is set to true just before each call, so every call checks all rows
                    // added so far and then flips marcar to false. After the loop, all rows are
                    // checked.
                    Marcados();
                    // Rebuilds listaImportaObs from the whole dataset on every pass. The result is
                    // the same each time, one Obs value per row.
                    EnviaObs(ds);
                }

                if ( lstDetalhesItens.Items.Count > 0 ) {
                    lstDetalhesItens.Focus();
                    // A row must be selected before PreencheListaRetornaUltPed runs, because that
                    // method fills nothing when there is no selection.
                    lstDetalhesItens.Items[ 0 ].Selected = true;
                }

                // Appends to ListaRetornaUltPed without clearing it first, so it matches the rows
                // only when it starts empty.
                PreencheListaRetornaUltPed(ds);
            }
        }

        /// <summary>
        /// Row data kept for ToConfirm: barcode, description, unit, quantity, sale price, item
        /// total and assembly id. It has no discount field.
        /// </summary>
        public class RetornaUltimosPedidos {
            private string _codBarra;
            private string _descricao;
            private string _unidade;
            private decimal _qtd;
            private decimal _precoVenda;
            private decimal _valorItem;
            private int _idmontagem;

            public string CodBarra {
                get { return _codBarra; }
                set { _codBarra = value; }
            }
            public string Descricao {
                get { return _descricao; }
                set { _descricao = value; }
            }
            public string Unidade {
                get { return _unidade; }
                set { _unidade = value; }
            }
            public decimal Qtd {
                get { return _qtd; }
                set { _qtd = value; }
            }
            public decimal PrecoVenda {
                get { return _precoVenda; }
                set { _precoVenda = value; }
            }
            public decimal ValorItem {
                get { return _valorItem; }
                set { _valorItem = value; }
            }
            public int Idmontagem {
                get { return _idmontagem; }
                set { _idmontagem = value; }
            }

            public RetornaUltimosPedidos() { }

            public RetornaUltimosPedidos(string _codBarra, string _descricao, string _unidade, decimal _qtd, decimal _precoVenda, decimal _valorItem, int Idmontagem) {
                this._codBarra = _codBarra;
                this._descricao = _descricao;
                this._unidade = _unidade;
                this._qtd = _qtd;
                this._precoVenda = _precoVenda;
                this._valorItem = _valorItem;
                this._idmontagem = Idmontagem;
            }
        }

        /// <summary>
        /// One entry per list view row, in the same order. ToConfirm reads it by row index, then
        /// narrows it to the checked rows only.
        /// </summary>
        public List<RetornaUltimosPedidos> ListaRetornaUltPed = new List<RetornaUltimosPedidos>();



        /// <summary>
        /// Opens frmItens in consult mode for the first selected row. The row's barcode is looked
        /// up again for the product, and quantity, discount, surcharge and price are copied from
        /// ListaImportItemCliente at the same index. preencheBsItem(true) is called after those
        /// values are set and before the dialog is shown.
        /// </summary>
        private void ConsultarItem() {
            if (lstDetalhesItens.SelectedIndices.Count > 0) {
            int idxSelecionado = lstDetalhesItens.SelectedIndices[ 0 ];
            setarObjProduto( ListaRetornaUltPed[ idxSelecionado ].CodBarra );
            frmItens objEditItem = new frmItens( _objProduto.CodBarra, _objProduto, false, idOrigem );
            objEditItem.Item = new bsPEDIDOITEM(Global.db, Global.sqlAst);
            objEditItem.Item.Tab.CODVENDEDOR = CodVendedor;
            objEditItem.VisibleAcres = false;
            objEditItem.ObjProd = _objProduto;
            objEditItem.Item.Tab.CODBARRA = _objProduto.CodBarra;
            objEditItem.StatusForm = enmStatusForm.consult;
            objEditItem.QtdeProduto = ListaImportItemCliente[ idxSelecionado ].QTDE;
            objEditItem.codVendedor = CodVendedor;
            objEditItem.Item.PercDesconto = ListaImportItemCliente[ idxSelecionado ].PERDESC;
            objEditItem.Item.PercAcres = ListaImportItemCliente[ idxSelecionado ].PERCACRES;
            objEditItem.Item.PrecoVendaItem = ListaImportItemCliente[ idxSelecionado ].PRECOVEND;
            objEditItem.preencheBsItem(true);
            objEditItem.ShowDialog();

            }
            else {
                //Se não há nenhum instem selecionado, avisar o erro.
                Msg.Information("Para Consultar um item é necessário seleciona-lo.");
            }
        }

        /// <summary>
        /// One Obs string per row of the first table, in row order, matching the list view rows by
        /// index.
        /// </summary>
        private void EnviaObs(DataSet ds) 
        {

            // The list is rebuilt on each call. It gets one entry per row of the first table,
            // read from column Obs.
            listaImportaObs = new List<string>();
            listaImportaObs.Clear();

            for (int i = 0; i < ds.Tables[ 0 ].Rows.Count; i++)
            {
                listaImportaObs.Add( ConvertValue.ToString("Obs", i, ds ) );
            }
        }

        /// <summary>
        /// Direction of the next Marcados call: true checks all rows, false unchecks them. Each
        /// call flips it, so the context menu item alternates between checking and unchecking.
        /// </summary>
        public bool marcar = true;
        /// <summary>
        /// Semelhante ao método "Controle.MarcarDesmarcarTodosListView(this.listView1, true);" 
        /// porém sem perder os dados ao fechar o form
        /// </summary>
        void Marcados( ) {
            for ( int i = 0; i < lstDetalhesItens.Items.Count; i++ ) { //For nº 9.Descrição: está percorrendo a quantidade de itens na listview, 
                if ( marcar ) {                                                                                          //percorrendo cada item para marcar/desmarcar.
                    lstDetalhesItens.Items[ i ].Checked = true;
                }
                else {
                    lstDetalhesItens.Items[ i ].Checked = false;
                }
            }

            // Flipped after the loop so that the following call does the opposite.
            if ( marcar )
                marcar = false;
            else
                marcar = true;
        }

        private void PreencheListaRetornaUltPed(DataSet ds) 
        {
            // Only fills the list when the list view has a selected row. preencheDetalhesItens
            // selects row 0 first, so this holds whenever rows exist.
            if ( lstDetalhesItens.SelectedIndices.Count > 0 ) { //For nº 10.Descrição: Quantidade de itens que estão selecionados dentro da listview.
                 for ( int i = 0; i < ds.Tables[ 0 ].Rows.Count; i++ )
                 {
                    ListaRetornaUltPed.Add( new RetornaUltimosPedidos
                    ( ConvertValue.ToString( "CODBARRA", i, ds)
                    , ConvertValue.ToString( "DESCRICAO", i, ds)
                    , ConvertValue.ToString( "UNIDADE", i, ds)
                    , ConvertValue.ToDecimal( "QTDE", i, ds)
                    , ConvertValue.ToDecimal("PRECOVEND", i, ds)
                    , ConvertValue.ToDecimal( "TOTALITEM", i, ds)
                    , ConvertValue.ToInt( "IDMONTAGEM", i, ds) )
                 );
             }
            }
        }

        /// <summary>
        /// Order business object exposed publicly.
        /// </summary>
        public bsPEDIDO bs = new bsPEDIDO(Global.db, Global.sqlAst);
        /// <summary>
        /// Replaces _objProduto with a fresh Prod each time, then FindProd fills it by reference
        /// for the given barcode and the sales stock type.
        /// </summary>
        private void setarObjProduto(string oCodBarra) {
            _objProduto = new Prod();

            FindProd findProd = new FindProd(Global.db, Global.dbu, false, idOrigem, Global.par.Geral.TipoImpRemota);
            findProd.BuscaProduto(ref _objProduto, oCodBarra, Global.par.Vendas.IdCdTipoEstoque);
        }

        #endregion

        #region Eventos
        
        protected override bool ProcessCmdKey( ref Message msg, Keys keyData ) {
            return base.ProcessCmdKey( ref msg, keyData );
        }

        private void frmImportarItensCliente_Load( object sender, EventArgs e ) {

            // Only consult mode loads and shows items. In other modes the list stays empty.
            if ( StatusForm == enmStatusForm.consult) {

                CarregarItem();
                preencheDetalhesItens( );
                // The flag is enabled only after the rows are added and checked. Otherwise, each
                // Checked change made while filling would trigger the assembly cascade.
                PermiteMudarCheck = true;//Após "desenhar" a listview, dar permissão ao metodo lstDetalhesItens_ItemChecked, assim 
                //ele passará a marcar/desmarcar os itens que fazem parte da montagem

            }

        }
        private void mnConsultarItem_Click( object sender, EventArgs e ) {
            ConsultarItem();
        }

        private void mnMarcarDesmarcarTodos_Click( object sender, EventArgs e ) {
            Marcados();
        }
        private ContextMenuStrip MenuDireito;
        private ToolStripMenuItem mnMarcarDesmarcarTodos;
        private Panel pnLegenda;
        private Label label1;
        /// <summary>
        /// Evento disparado ao marcar/desmarcar um item do grid
        /// </summary>
        private void lstDetalhesItens_ItemChecked(object sender, ItemCheckedEventArgs e) {
            //Se o item faz parte de uma montagem, marcar os outros itens dela
            if (PermiteMudarCheck)
            {
                // Passes the new checked state and the row index. The index is valid for
                // ListaImportItemCliente because both are filled in the same row order.
                mudaCheckedDaMontagem(e.Item.Checked, e.Item.Index);
            }
        }

        /// <summary>
        /// Guards lstDetalhesItens_ItemChecked. It is false until Load has filled the list, and it
        /// is cleared while mudaCheckedDaMontagem sets other rows.
        /// </summary>
        bool PermiteMudarCheck = false;
        /// <summary>
        /// Método que marsca/desmarca os itens de uma montagem
        /// </summary>
        /// <param name="ValorParaAlterar"></param>
        /// <param name="IdxItem"></param>
        private void mudaCheckedDaMontagem(bool ValorParaAlterar, int IdxItem) {
            try {
                // Any failure inside the try, such as an out-of-range index, is caught and
                // ignored, leaving the checks as they were.
                int IdMontagemDoItem = ListaImportItemCliente[IdxItem].IDMONTAGEM;
                if (IdMontagemDoItem != 0) {
                    PermiteMudarCheck = false;//Desliga a permissão para evitar chamar novamente do evento lstDetalhesItens_ItemChecked
                    int FirstIdxComIdMontagem = ListaImportItemCliente.FindIndex(item => item.IDMONTAGEM == IdMontagemDoItem);//Primeiro idx do Grid com a montagem
                    int CountIdComIdMontagem = ListaImportItemCliente.FindAll(item => item.IDMONTAGEM == IdMontagemDoItem).Count;//Quantidade de items na montagem
                    // This range assumes that all rows of an assembly are next to each other. For
                    // example, with IDMONTAGEM values 0, 5, 5, 7 and a click on row 2, the first
                    // index is 1 and the count is 2. The end is 3, so rows 1 and 2 are set.
                    int LastIndexComIdMontagem = FirstIdxComIdMontagem + CountIdComIdMontagem;//Indece final a chegar
                    for (int i = FirstIdxComIdMontagem; i < LastIndexComIdMontagem; i++)
                        lstDetalhesItens.Items[i].Checked = ValorParaAlterar;//Percore e marca/desmarca

                    // Enabled again only on the success path; a caught exception leaves it false.
                    PermiteMudarCheck = true;//Libera a paermissão
                }
            }
            catch {
                //Não saber o motivo, as vezes o método dispara mais que deveria e apresenta erro sobre InvalidOperationException
            }
        }

        /// <summary>
        /// One entry per PEDIDOITEM row, including discount, surcharge and assembly id. It supplies
        /// the displayed text, the consult values and the assembly grouping.
        /// </summary>
        private class cls_ImportCliente {
            public string CODBARRA { get; set; }
            public string DESCRICAO { get; set; }
            public string UNIDADE { get; set; }
            public decimal QTDE { get; set; }
            public decimal PRECOVEND { get; set; }
            public decimal PERDESC { get; set; }
            public decimal PERCACRES { get; set; }
            public decimal TOTALITEM { get; set; }
            public int IDMONTAGEM { get; set; }

            public cls_ImportCliente() { }
            public cls_ImportCliente(string CODBARRA, string DESCRICAO, string UNIDADE, decimal QTDE, decimal PRECOVEND, decimal PERDESC, decimal PERCACRES, decimal TOTALITEM, int _IDMONTAGEM) {
                this.CODBARRA = CODBARRA; this.DESCRICAO = DESCRICAO;
                this.UNIDADE = UNIDADE; this.QTDE = QTDE; this.PRECOVEND = PRECOVEND;
                this.PERDESC = PERDESC; this.PERCACRES = PERCACRES; this.TOTALITEM = TOTALITEM;
                this.IDMONTAGEM = _IDMONTAGEM;
            }

        }

        List<cls_ImportCliente> ListaImportItemCliente = new List<cls_ImportCliente>();
        private void PreencheListaImportItemCliente(DataSet dsImport) 
        {
            // Cleared before filling, so reloading does not duplicate entries. Nothing is added
            // when the dataset has no tables.
            ListaImportItemCliente.Clear();
            if (dsImport.Tables.Count > 0) 
            {
                for (int i = 0; i < dsImport.Tables[0].Rows.Count; i++) 
                {
                    ListaImportItemCliente.Add( new cls_ImportCliente(

                        ConvertValue.ToString("CODBARRA", i, dsImport),
                        ConvertValue.ToString("DESCRICAO", i, dsImport),
                        ConvertValue.ToString("UNIDADE", i, dsImport),
                        ConvertValue.ToDecimal("QTDE", i, dsImport),
                        ConvertValue.ToDecimal("PRECOVEND", i, dsImport),
                        ConvertValue.ToDecimal("PERDESC", i, dsImport),
                        ConvertValue.ToDecimal("PERACRES", i, dsImport),
                        ConvertValue.ToDecimal("TOTALITEM", i, dsImport),
                        ConvertValue.ToInt("IDMONTAGEM", i, dsImport)

                        ) );
                    }
                }
            }
            #endregion
            private IContainer components = null;
            /// <summary>
            /// Disposes the components container, which owns the context menu, before the base form
            /// cleanup.
            /// </summary>
            protected override void Dispose(bool disposing) {
                if (disposing && (components != null)) {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            /// <summary>
            /// Adds the legend panel and the checkbox list view to the inherited tab and sets the
            /// texts of the inherited buttons. It also wires ItemChecked, the context menu item and
            /// Load. ItemChecked is wired here, so it also fires while rows are checked during
            /// loading, which is why PermiteMudarCheck exists.
            /// </summary>
            private void InitializeComponent() {
                components = new System.ComponentModel.Container();
                pnLegenda = new Panel();
                label1 = new Label();
                lstDetalhesItens = new Draberix.Controls.kcmListview();
                MenuDireito = new ContextMenuStrip(components);
                mnMarcarDesmarcarTodos = new ToolStripMenuItem();
                tbGeneral.SuspendLayout();
                tcEdit.SuspendLayout();
                pnLegenda.SuspendLayout();
                MenuDireito.SuspendLayout();
                SuspendLayout();
                // 
                // tbGeneral
                // 
                tbGeneral.Controls.Add(pnLegenda);
                tbGeneral.Controls.Add(lstDetalhesItens);
                tbGeneral.Size = new Size(720, 407);
                // 
                // tcEdit
                // 
                tcEdit.Size = new Size(728, 433);
                // 
                // btnCancelar
                // 
                btnCancelar.Location = new Point(646, 444);
                btnCancelar.Text = "Fechar F4";
                // 
                // btnConfirmar
                // 
                btnConfirmar.Location = new Point(349, 444);
                btnConfirmar.Size = new Size(291, 23);
                btnConfirmar.Text = "Importar os itens selecionados para o pedido atual F3";
                // 
                // pnLegenda
                // 
                pnLegenda.BorderStyle = BorderStyle.Fixed3D;
                pnLegenda.Controls.Add(label1);
                pnLegenda.Dock = DockStyle.Bottom;
                pnLegenda.Location = new Point(3, 378);
                pnLegenda.Name = "pnLegenda";
                pnLegenda.Size = new Size(714, 26);
                pnLegenda.TabIndex = 3;
                // 
                // label1
                // 
                label1.Dock = DockStyle.Fill;
                label1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                label1.ForeColor = Color.Gray;
                label1.Location = new Point(0, 0);
                label1.Name = "label1";
                label1.Size = new Size(710, 22);
                label1.TabIndex = 10;
                label1.Text = "Ao selecionar um item que faz parte de uma montagem todos os outros serão selecionados.";
                label1.TextAlign = ContentAlignment.MiddleCenter;
                // 
                // lstDetalhesItens
                // 
                lstDetalhesItens.BackColor = SystemColors.Control;
                lstDetalhesItens.CheckBoxes = true;
                lstDetalhesItens.ContextMenuStrip = MenuDireito;
                lstDetalhesItens.Dock = DockStyle.Fill;
                lstDetalhesItens.FullRowSelect = true;
                lstDetalhesItens.HeaderStyle = ColumnHeaderStyle.Nonclickable;
                lstDetalhesItens.HideSelection = false;
                lstDetalhesItens.ItemAlternateBackColor = Color.FromArgb(232, 232, 232);
                lstDetalhesItens.ItemBackColor = Color.FromArgb(190, 205, 213);
                lstDetalhesItens.Location = new Point(3, 3);
                lstDetalhesItens.MultiSelect = false;
                lstDetalhesItens.Name = "lstDetalhesItens";
                lstDetalhesItens.OwnerDraw = true;
                lstDetalhesItens.Size = new Size(714, 401);
                lstDetalhesItens.TabIndex = 2;
                lstDetalhesItens.UseCompatibleStateImageBehavior = false;
                lstDetalhesItens.ItemChecked += lstDetalhesItens_ItemChecked;
                // 
                // MenuDireito
                // 
                MenuDireito.Items.AddRange(new ToolStripItem[] { mnMarcarDesmarcarTodos });
                MenuDireito.Name = "MenuDireito";
                MenuDireito.Size = new Size(210, 26);
                // 
                // mnMarcarDesmarcarTodos
                // 
                mnMarcarDesmarcarTodos.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                mnMarcarDesmarcarTodos.Name = "mnMarcarDesmarcarTodos";
                mnMarcarDesmarcarTodos.Size = new Size(209, 22);
                mnMarcarDesmarcarTodos.Text = "Marcar / Desmarcar todos";
                mnMarcarDesmarcarTodos.Click += this.mnMarcarDesmarcarTodos_Click;
                // 
                // frmImportarItensCliente
                // 
                AutoScaleDimensions = new SizeF(6F, 13F);
                ClientSize = new Size(744, 475);
                Name = "frmImportarItensCliente";
                Text = "Detalhes dos itens do pedido";
                Load += this.frmImportarItensCliente_Load;
                Controls.SetChildIndex(btnConfirmar, 0);
                Controls.SetChildIndex(btnCancelar, 0);
                Controls.SetChildIndex(tcEdit, 0);
                tbGeneral.ResumeLayout(false);
                tcEdit.ResumeLayout(false);
                pnLegenda.ResumeLayout(false);
                MenuDireito.ResumeLayout(false);
                ResumeLayout(false);

        }

    }
}
