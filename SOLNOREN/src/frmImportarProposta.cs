/*
 * Lets the user pick items from one client's proposals and build an import list, checking stock
 * before the form is confirmed. On load the client name and the client's proposals are shown.
 * Selecting a proposal lists its items in lstItens, with the items not yet added already checked.
 * Adicionar passes each checked item to _bsProposta and copies the rows it prepares into
 * lstAdicionados. Remover and Reiniciar undo this, and ToConfirm checks stock, with an
 * administrator login as an override. All state lives in _bsProposta's lists and is matched by
 * item id (hidden column 7) or barcode. The corAdicionado fore color also locks a row's checkbox.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

using Draberix.Controls;
using Draberix.Solus.Param;

using Draberix.Dialog;
using Draberix.Class;

using Draberix.Models;



namespace SOLNOREN
{
    public partial class frmImportarProposta : mdlBaseEdit
    {
        #region Atributos

        private int _codCliente;

        /// <summary>
        /// Holds the proposals, their items and the import and stock-control lists that every
        /// method reads and changes. preencheGridPropostas replaces it on load, so an instance set
        /// through BsProposta before the form loads is discarded.
        /// </summary>
        private bsPROPOSTA _bsProposta;

        /// <summary>
        /// Only written here, from the hidden fifth column of the proposal that was selected the
        /// last time items were added.
        /// </summary>
        private string _observacaoGeral;

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel lblNomeCliente;
        private GroupBox groupBox1;
        private Button btnAdicionar;
        private kcmListview lstProposta;
        private Button btnRemover;
        private Button btnReiniciar;
        private GroupBox groupBox2;
        private kcmListview lstAdicionados;
        private Label lblAdic;
        private Label blocoAdic;
        private Label blocoEstoqueInsuficiente;
        private Label labelEstoqueInsuficiente;
        private ListView lstItens;
        private Label lblProgresso;
        private ProgressBar pbProgresso;
        /// <summary>
        /// Fore color of lstItens rows already in the import list. lstItens_ItemCheck compares
        /// against this exact color to freeze a row's checkbox, so any code that changes Checked on
        /// such a row must reset the color first.
        /// </summary>
        private Color corAdicionado = Color.DodgerBlue;
        /// <summary>
        /// Fore color for lstAdicionados rows whose consolidated quantity is above the last stock
        /// read and that no administrator has released.
        /// </summary>
        private Color corNaoLiberado = Color.Tomato;

        #endregion

        #region Construtor da Classe

        public frmImportarProposta(int oCodCliente)
        {

            this.InitializeComponent();

            this._codCliente = oCodCliente;

            // Built here so BsProposta is not null before Load. preencheGridPropostas builds a
            // fresh one with the same arguments.
            this._bsProposta = new bsPROPOSTA(Global.db, Global.sqlAst, _codCliente);

        }

        #endregion

        #region Propriedades

        public int CodCliente
        {
            get
            {
                return _codCliente;
            }
            set
            {
                _codCliente = value;
            }
        }

        /// <summary>
        /// The setter lets a caller swap the business object, but Load rebuilds it, so only a swap
        /// made after Load lasts.
        /// </summary>
        public bsPROPOSTA BsProposta
        {
            get
            {
                return _bsProposta;
            }
            set
            {
                _bsProposta = value;
            }
        }

        public string ObservacaoGeral
        {
            get
            {
                return _observacaoGeral;
            }
            set
            {
                _observacaoGeral = value;
            }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Carrega dados que devem ser carregados no load do form.
        /// </summary>
        private void carregaDados()
        {
            // The client name is set first, then the proposals, then the empty import grid
            // columns. The legend colors come from the same fields used to paint the rows, so the
            // legend always matches the rows.
            this.pesquisaCliente();

            this.preencheGridPropostas();

            this.preparaColunasListaImportados();

            this.blocoAdic.BackColor = corAdicionado;

            this.lblAdic.ForeColor = corAdicionado;

            this.blocoEstoqueInsuficiente.BackColor = corNaoLiberado;

            this.labelEstoqueInsuficiente.ForeColor = corNaoLiberado;

            this.lblProgresso.Text = "";

            this.pbProgresso.Value = 0;

        }

        /// <summary>
        /// Realiza a pesquisa do cliente para preencher as informações e poder preencher as propostas e os itens.
        /// </summary>
        private void pesquisaCliente()
        {

            try
            {
                // A code of zero still runs the query. A negative code skips it and leaves the
                // designer text in the label.
                if (this.CodCliente >= 0)
                {
                    // The code is joined into the query as an integer, so only digits and a sign
                    // can reach the SQL text.
                    this.lblNomeCliente.Text = Global.db.SQL
                    (
                        "SELECT RAZAOSOCIAL FROM CDCLIENTES WHERE CODCLI = " + this.CodCliente.ToString()
                    ).ToString();
                }
            }
            catch (Exception ex)
            {
                Msg.Error("Houve uma falha ao pesquisar o cliente!\nUm log de erro foi gerado!");
                Global.le.Save("Ocorreu uma falha ao pesquisar o cliente na tela de importação de propostas!", ex);
            }

        }

        /// <summary>
        /// Preenche a grid de propostas com base no cliente que foi buscado.
        /// </summary>
        private void preencheGridPropostas()
        {
            try
            {

                // A new object means every earlier selection, import list and stock entry is
                // dropped.
                this._bsProposta = new bsPROPOSTA(
                    Global.db, 
                    Global.sqlAst, 
                    this.CodCliente
                );

                // Both lists start out empty so the later Add and Clear calls in this form find
                // them ready to use.
                _bsProposta.listaDadosItens = new List<SOLNOREN.DadosItensImportacao>();

                _bsProposta.listaItensImportar = new List<SOLNOREN.DadosItensImportacao>();

                // With no proposals the grid keeps its designer state: no columns and no rows.
                if (this._bsProposta.listaPropostas.Count > 0)
                {

                    this.lstProposta.Clear();

                    this.lstProposta.AddColumn("Cód.", 45);
                    this.lstProposta.AddColumn("Emissão", 70);
                    this.lstProposta.AddColumn("Validade", 70);
                    this.lstProposta.AddColumn("Total R$", 80, HorizontalAlignment.Right);
                    // Width 0 hides Observação, but preparaListaImportacao still reads its text as
                    // SubItems[4].
                    this.lstProposta.AddColumn("Observação", 0);

                    // Rows follow the order of listaPropostas, but later lookups use the code in
                    // column 0, not the row index.
                    for (int i = 0; i < this._bsProposta.listaPropostas.Count; i++)
                    {

                        this.lstProposta.AddItems(
                            new string[]
                                {
                                    this._bsProposta.listaPropostas[i].CODPROPOSTA.ToString()
                                    , this._bsProposta.listaPropostas[i].DTEMISSAO.ToString("dd/MM/yyyy")
                                    , this._bsProposta.listaPropostas[i].DTVALIDADE.ToString("dd/MM/yyyy")
                                    , this._bsProposta.listaPropostas[i].VLRTOTAL.ToString("#,##0.00")
                                    , this._bsProposta.listaPropostas[i].OBS
                                }
                        );

                    }

                }

            }
            catch (Exception ex)
            {

                Msg.Error("Houve um erro ao preencher a grid de prospostas!\nUm log de erro for gerado!");

                Global.le.Save("Houve uma falha ao preencher a grid de propostas!", ex);

            }

        }

        /// <summary>
        /// preenche os itens na grid de itens.
        /// </summary>
        private void preencherItens()
        {

            // SelectedIndexChanged also fires when the selection is cleared. Then the count is 0,
            // nothing happens, and lstItens keeps the previous proposal's items.
            if (lstProposta.SelectedItems.Count > 0)
            {

                int codProposta = ConvertValue.ToInt(this.lstProposta.Items[lstProposta.SelectedItems[0].Index].SubItems[0].Text);

                // The code is looked up by value, so -1 means the grid and listaPropostas disagree
                // and only an error is shown.
                int idx = _bsProposta.listaPropostas.FindIndex(f => f.CODPROPOSTA.Equals(codProposta));

                if (idx >= 0)
                {
                    this.preencheItens(idx);
                }
                else
                {
                    Msg.Error("Não foi possível localizar os itens da proposta " + codProposta.ToString() + "!");
                }

            }

        }

        /// <summary>
        /// Fills lstItens with the items of listaPropostas[idx]. If the proposal has no items,
        /// nothing is cleared, so the previous proposal's items stay on screen.
        /// </summary>
        private void preencheItens(int idx)
        {

            try
            {

                if (_bsProposta.listaPropostas[idx].listaPropostaItens.Count > 0)
                {
                    
                    lstItens.Clear();

                    // The ListViewItem below is created without text, so column 0 stays blank
                    // beside the checkbox and the seven sub-items fill columns 1 to 7.
                    lstItens.Columns.Add("", 20);
                    lstItens.Columns.Add("Cód. Barra", 110);
                    // The description column is 163 wide when there are more than 16 items and 180
                    // otherwise.
                    lstItens.Columns.Add("Descrição", _bsProposta.listaPropostas[idx].listaPropostaItens.Count > 16 ? 163 : 180);
                    lstItens.Columns.Add("Qtde.", 60, HorizontalAlignment.Right);
                    lstItens.Columns.Add("Pr.Venda", 70, HorizontalAlignment.Right);
                    lstItens.Columns.Add("Desconto", 55, HorizontalAlignment.Right);
                    lstItens.Columns.Add("Total", 70, HorizontalAlignment.Right);
                    // The hidden column 7 holds CODPROPOSTAITEM. Every later lookup in lstItens
                    // reads SubItems[7].
                    lstItens.Columns.Add("CODPROPOSTAITEM", 0);

                    for (int j = 0; j < _bsProposta.listaPropostas[idx].listaPropostaItens.Count; j++)
                    {

                        bool check;

                        Color fColor;

                        // Already-added items start unchecked and colored. All others start
                        // checked in black. Example: items 10, 11 and 12 with 11 already added
                        // give 10 and 12 checked in black, and 11 unchecked in corAdicionado.
                        if (_bsProposta.listaIdsImportar.FindIndex(f => f.Equals(_bsProposta.listaPropostas[idx].listaPropostaItens[j].CODPROPOSTAITEM)) >= 0)
                        {

                            check = false;

                            fColor = corAdicionado;
                        }
                        else
                        {

                            check = true;

                            fColor = Color.Black;
                        }

                        ListViewItem item = new ListViewItem();
                        item.SubItems.Add(_bsProposta.listaPropostas[idx].listaPropostaItens[j].CODBARRA);
                        item.SubItems.Add(_bsProposta.listaPropostas[idx].listaPropostaItens[j].DESCRICAO);
                        item.SubItems.Add(_bsProposta.listaPropostas[idx].listaPropostaItens[j].QTDE.ToString("#,##0.00"));
                        item.SubItems.Add(_bsProposta.listaPropostas[idx].listaPropostaItens[j].PRECOVEND.ToString("#,##0.00"));
                        item.SubItems.Add(_bsProposta.listaPropostas[idx].listaPropostaItens[j].VLRDESC.ToString("#,##0.00"));
                        item.SubItems.Add(_bsProposta.listaPropostas[idx].listaPropostaItens[j].TOTALITEM.ToString("#,##0.00"));
                        item.SubItems.Add(_bsProposta.listaPropostas[idx].listaPropostaItens[j].CODPROPOSTAITEM.ToString());

                        // Checked and ForeColor are set before Items.Add, while the item is not
                        // yet in the list that lstItens_ItemCheck watches.
                        item.Checked = check;

                        item.ForeColor = fColor;

                        lstItens.Items.Add(item);
                    }

                    // Alternating row colors are applied only once every row is in the list,
                    // because they depend on Index.
                    pintaLstItens();

                }

            }
            catch (Exception ex)
            {

                Msg.Error("Ocorreu um Erro ao preencher aos itens!\nUm log de erro será gerado!");

                Global.le.Save("Ocorreu um erro ao preencher os itens da tela de propostas!", ex);

            }

        }

        /// <summary>
        /// Gera as colunas da lista de proposta importadas.
        /// </summary>
        private void preparaColunasListaImportados()
        {

            // Clear removes both columns and rows, so reiniciar also uses this method to empty the
            // import grid.
            lstAdicionados.Clear();

            lstAdicionados.AddColumn("Cód. Proposta", 80);
            lstAdicionados.AddColumn("Cód. Barra", 100);
            lstAdicionados.AddColumn("Descricao", 300);
            lstAdicionados.AddColumn("Qtde.", 90, HorizontalAlignment.Right);
            lstAdicionados.AddColumn("Preço Venda", 100, HorizontalAlignment.Right);
            lstAdicionados.AddColumn("Vlr. Desconto", 80, HorizontalAlignment.Right);
            lstAdicionados.AddColumn("Vlr. Total", 100, HorizontalAlignment.Right);
            // The hidden column 7 holds the item id that remover reads back.
            lstAdicionados.AddColumn("CODPROPOSTAITEM", 0);

        }

        /// <summary>
        /// Prepara a lista de itens para ser importado.
        /// </summary>
        private void preparaListaImportacao()
        {

            try
            {

                // Nothing happens, and no message is shown, unless a proposal is selected and at
                // least one item is checked.
                if (this.lstProposta.SelectedItems.Count > 0 && this.lstItens.CheckedItems.Count > 0)
                {
                    // Controls stay disabled for the whole loop. They are re-enabled on the normal
                    // path and in the catch block.
                    this.setarEnableControles(false);

                    int codProposta = ConvertValue.ToInt(
                        this.lstProposta.Items[
                            this.lstProposta.SelectedItems[0].Index
                        ].SubItems[0].Text
                    );

                    int idx = this._bsProposta.listaPropostas.FindIndex(f => f.CODPROPOSTA.Equals(codProposta));

                    if (idx >= 0)
                    {

                        // SubItems[4] is the hidden Observação column of the proposal grid.
                        this.ObservacaoGeral = this.lstProposta.SelectedItems[0].SubItems[4].Text;

                        // The code is added on every Adicionar, so a proposal used twice appears
                        // twice in CodPropostasImportadas.
                        _bsProposta.CodPropostasImportadas.Add(codProposta);

                        lblProgresso.Text =  this.lstItens.CheckedItems.Count <= 1 ? "Aguarde adicionando o item selecionado.":
                            "Aguarde... Adicionado os itens " + this.lstItens.CheckedItems.Count.ToString() + "selecionados.";

                        // The bar's maximum is the number of checked items, and it advances once
                        // per loop pass, whether the item is found or not.
                        this.setarMaxMinProgress(0, this.lstItens.CheckedItems.Count);

                        for (int i = 0; i < this.lstItens.CheckedItems.Count; i++)
                        {

                            // CheckedIndices[i] turns the i-th checked row into its row index.
                            // Column 7 of that row gives the item id.
                            int codPropostaItem =
                            ConvertValue.ToInt(
                                this.lstItens.Items[
                                    this.lstItens.CheckedIndices[i]
                                ].SubItems[7].Text
                            );

                            int idxProp = _bsProposta.listaPropostas[idx].listaPropostaItens.FindIndex(item => item.CODPROPOSTAITEM.Equals(codPropostaItem));

                            if (idxProp >= 0)
                            {

                                // The business object records the item. atualizarInfoEstoque then
                                // refreshes UltimoEstoqueValidado on the stock entries for the
                                // barcode. It passes false because the new rows are not yet in
                                // lstAdicionados.
                                _bsProposta.preparaListaImportacao(idx, idxProp);

                                //Esse método vai buscar a informação de estoque do produto e o preencher a String que será exibida quando o usuario passar o mouse sobre o produto na lista de itens adicionados.
                                this.atualizarInfoEstoque(_bsProposta.listaPropostas[idx].listaPropostaItens[idxProp].CODBARRA, false);
                                
                            }
                            else
                            {
                                Msg.Error("Não foi possível localizar o item " + codPropostaItem.ToString() + "!");
                            }

                            pbProgresso.Value++;

                        }

                        // The order matters. Rows are painted from listaIdsImportar. Then
                        // listaDadosItens is moved into lstAdicionados. Only after that can the
                        // rows in lstAdicionados be flagged for low stock.
                        this.destacaItensAdicionados(idx);

                        this.preencheListaImportacao();

                        this.destacarItensInsuficientes();

                        this.lstProposta.Select();

                    }
                    else
                    {
                        Msg.Error("Não foi possível localizar a proposta " + codProposta.ToString() + "!");
                    }

                    // Runs whether or not the proposal was found.
                    setarEnableControles(true);

                    this.lblProgresso.Text = "Adição finalizada.";

                }


            }
            catch (Exception ex)
            {

                Msg.Error("Ocorreu um problema ao preparar a lista de importação!\nUm log de erro foi gerado!");

                Global.le.Save("Houve uma falha ao preparar a lista para importação!", ex);

                this.setarEnableControles(true);
            }

        }

        /// <summary>
        /// preenche os itens que serão importados na grid de adicionados.
        /// </summary>
        private void preencheListaImportacao()
        {

            try
            {

                // listaDadosItens only holds rows prepared since the last call. It is emptied at
                // the end, so each Adicionar appends only its own rows.
                if (_bsProposta.listaDadosItens.Count > 0)
                {

                    for (int j = 0; j < _bsProposta.listaDadosItens.Count; j++)
                    {

                        // Discount and surcharge are both percentages of price × quantity.
                        // Example: price 10.00, quantity 3, 5% discount and 2% surcharge give
                        // 30.00, vDesc 1.50, vAcresc 0.60 and a total of 29.10. The surcharge has
                        // no column of its own but is part of the total.
                        decimal margem = _bsProposta.listaDadosItens[j].PrecoVenda * _bsProposta.listaDadosItens[j].Quantidade;

                        decimal vDesc = margem * (_bsProposta.listaDadosItens[j].PercentualDesconto / 100);
                        decimal vAcresc = margem * (_bsProposta.listaDadosItens[j].PercentualAcrescimo / 100);
                        string vTotal = (margem - vDesc + vAcresc).ToString("#,##0.00");

                        this.lstAdicionados.AddItems(
                            new string[]
                            {
                                _bsProposta.listaDadosItens[j].CodProposta.ToString()
                                , _bsProposta.listaDadosItens[j].CodBarra
                                , _bsProposta.listaDadosItens[j]._objProd.DescricaoPDV
                                , _bsProposta.listaDadosItens[j].Quantidade.ToString("#,##0.00")
                                , _bsProposta.listaDadosItens[j].PrecoVenda.ToString("#,##0.00")
                                , vDesc.ToString("#,##0.00")
                                , vTotal
                                , _bsProposta.listaDadosItens[j].CodPropostaItem.ToString()
                            }
                        );

                    }

                    _bsProposta.listaDadosItens.Clear();

                }

            }
            catch (Exception ex)
            {

                Msg.Error("Houve uma falha ao tentar preencher a lista de itens à importar!\nUm log de erro foi gerado!");

                Global.le.Save("Houve uma falha ao tentar preencher a lista de itens à ser importados!", ex);

            }

        }

        /// <summary>
        /// Remove todos os itens da lista de importação e despinta a lista de itens.
        /// </summary>
        private void reiniciar()
        {

            try
            {

                // All four import and stock lists are emptied. CodPropostasImportadas and
                // ObservacaoGeral are left as they were.
                _bsProposta.listaItensImportar.Clear();

                _bsProposta.listaDadosItens.Clear();

                _bsProposta.listaIdsImportar.Clear();

                _bsProposta.listaControleEstoque.Clear();

                // The color is reset before Checked is set. While a row still has corAdicionado,
                // lstItens_ItemCheck cancels any change to its check state.
                foreach (ListViewItem item in lstItens.Items)
                {
                    item.ForeColor = Color.Black;
                    item.Checked = true;
                }

                this.preparaColunasListaImportados();

            }
            catch (Exception ex)
            {

                Msg.Error("Ocorreu um erro ao tentar reiniciar os itens!\nUm log de erro foi gerado!");

                Global.le.Save("Ocorreu um erro ao tentar reiniciar os itens da proposta!", ex);

            }

        }

        /// <summary>
        /// Exclui os itens selecionados na lista de propostas, despinta a lista de itens e atualiza valores no objeto bsPropostas.
        /// </summary>
        private void remover()
        {

            try
            {

                // Controls are disabled before the checks, which is why each early return
                // re-enables them.
                this.setarEnableControles(false);

                if (lstAdicionados.Items.Count == 0)
                {
                    Msg.Information("Não existem itens para remover!");
                    this.setarEnableControles(true);
                    return;
                }

                if (!(lstAdicionados.SelectedIndices.Count > 0))
                {
                    Msg.Information("Selecione um item para remover!");
                    this.setarEnableControles(true);
                    return;
                }

                // Collects the ids of removed rows so that their matching rows in lstItens can be
                // unpainted afterwards.
                List<int> idLst = new List<int>();

                //Variável que indica qualquer um dos itens da proposta selecionada foi exluido.
                bool avisoPinta = false;

                //Atualiza objeto para mostrar progresso.
                this.lblProgresso.Text = this.lstAdicionados.SelectedItems.Count <= 1 ? "Aguarde removendo o item selecionado." :
                "Aguarde... Removendo os itens " + this.lstAdicionados.SelectedItems.Count.ToString() + "selecionados.";

                // The bar's maximum is the number of selected rows, and it advances once per row.
                this.setarMaxMinProgress(0, this.lstAdicionados.SelectedItems.Count);

                foreach (ListViewItem item in lstAdicionados.SelectedItems)
                {

                    int x = item.Index;

                    if (x < 0 && x > this.lstAdicionados.Items.Count - 1)
                    {

                        Msg.Warning("Não foi possível excluir o item!");

                        Global.le.Save("Houve um erro na exclusão de um item adicionado na importação da proposta!\nO índice do item era maior ou menor que a quantia de itens adicionados!");

                        this.setarEnableControles(true);
                        
                        return;
                    }

                    // The item id comes from the hidden column 7 of the import grid.
                    int codPropostaItem = ConvertValue.ToInt(lstAdicionados.Items[x].SubItems[7].Text);
                    
                    // The row is taken out of the grid only if its id is in listaItensImportar.
                    // Otherwise the row stays and only the progress advances.
                    int idxImportado = _bsProposta.listaItensImportar.FindIndex(f => f.CodPropostaItem == codPropostaItem);

                    if (idxImportado >= 0)
                    {

                        // RemoveAt removes just the first occurrence of the id in
                        // listaIdsImportar.
                        int idx = _bsProposta.listaIdsImportar.FindIndex(f => f.Equals(codPropostaItem));

                        if (idx >= 0)
                        {

                            _bsProposta.listaIdsImportar.RemoveAt(idx);

                            // The quantity is parsed back from the formatted text in column 3, so
                            // it carries the two-decimal rounding of that text.
                            decimal qtde = ConvertValue.ToDecimal(item.SubItems[3].Text);

                            string codBarra = item.SubItems[1].Text;

                            int iControle = _bsProposta.listaControleEstoque.FindIndex(f => f.CodBarra.Equals(codBarra));

                            if (iControle >= 0)
                            {
                                // Takes this row's quantity off the consolidated total for the
                                // barcode. The stock is then re-read, and an existing tooltip is
                                // rewritten.
                                this._bsProposta.listaControleEstoque[iControle].QtdeConsolidada -= qtde;

                                //Esse método vai buscar a informação de estoque do produto e o preencher a String que será exibida quando o usuario passar o mouse sobre o produto na lista de itens adicionados.
                                this.atualizarInfoEstoque(codBarra, true);
                            }

                            int codProposta = _bsProposta.listaItensImportar[idxImportado].CodProposta;

                            int idxProposta = _bsProposta.listaPropostas.FindIndex(f => f.CODPROPOSTA.Equals(codProposta));

                            if (idxProposta >= 0)
                            {

                                // lstItens shows only the selected proposal, so it needs
                                // repainting only when the removed item belongs to that proposal.
                                if (lstProposta.SelectedIndices.Count > 0)
                                {

                                    int cod = ConvertValue.ToInt(lstProposta.Items[lstProposta.SelectedIndices[0]].SubItems[0].Text);

                                    if (codProposta == cod)
                                    {
                                        avisoPinta = true;
                                    }

                                }

                            }

                        }

                        // The grid row is removed before the entry in listaItensImportar.
                        // idxImportado was taken from that list, so it still points to the right
                        // entry.
                        lstAdicionados.Items.RemoveAt(x);

                        idLst.Add(codPropostaItem);

                        _bsProposta.listaItensImportar.RemoveAt(idxImportado);

                    }

                    this.pbProgresso.Value++;

                }

                if (avisoPinta)
                {

                    // As in reiniciar, the color is set back to black before Checked changes, so
                    // lstItens_ItemCheck lets the change through. Removed items are left
                    // unchecked.
                    foreach (ListViewItem item in lstItens.Items)
                    {

                        int idLstItem = ConvertValue.ToInt(item.SubItems[7].Text);

                        if (idLst.FindIndex(f => f.Equals(idLstItem)) >= 0)
                        {
                            item.ForeColor = Color.Black;
                            item.Checked = false;
                        }

                    }

                    lstItens.Refresh();

                }

                // Removing rows shifts the indexes, so the alternating backgrounds are applied
                // again.
                this.pintaLstAdicionados();

                this.setarEnableControles(true);

                this.lblProgresso.Text = "Remoção finalizada.";

            }
            catch (Exception ex)
            {
                Msg.Error("Houve um erro ao tentar remover um item!\nUm log de erro será gerado!");
                Global.le.Save("Houve uma falha ao tentar excluir um item na importação da proposta!", ex);
                this.setarEnableControles(true);
            }

        }

        /// <summary>
        /// Pinta os itens adicionados na lista de importação na grid de itens.
        /// OBS.: este método não tem como objetivo verificar se itens já foram adicionados, apenas para pintar a grid de itens.
        /// </summary>
        private void destacaItensAdicionados(int idxProposta)
        {
            // Every row is unchecked first and only then colored. Once a row has corAdicionado,
            // lstItens_ItemCheck would block the uncheck. Rows not in listaIdsImportar keep the
            // color they had.
            foreach (ListViewItem item in lstItens.Items)
            {
                item.Checked = false;

                int codPropostaItem = ConvertValue.ToInt(item.SubItems[7].Text);

                if (_bsProposta.listaIdsImportar.FindIndex(f => f.Equals(codPropostaItem)) >= 0)
                {
                    item.ForeColor = corAdicionado;
                }
            }

        }

        /// <summary>
        /// Verifica os itens que foram adicionados na proposta e realiza a verficação de estoque antes de permitir o confirmar.
        /// </summary>
        /// <returns>True continua a operação de importação,</returns>
        private bool validarEstoqueConfirmar()
        {

            // Starts true and is ANDed with each row's result, so one failing row makes the whole
            // result false.
            bool validado = true;

            // When the stock-check parameter is off, the method returns true without looking at
            // any row.
            if (Global.par.Vendas.Checar_Estoque)
            {

                foreach (System.Windows.Forms.ListViewItem item in this.lstAdicionados.Items)
                {

                    // There is one check per grid row, so a barcode that appears in several rows
                    // is checked against the same stock entry several times.
                    string codBarra = item.SubItems[1].Text;

                    int idxImportado = _bsProposta.listaControleEstoque.FindIndex(f => f.CodBarra.Equals(codBarra));

                    if (idxImportado >= 0)
                    {

                        // &= is not short-circuited, so the method is still called, and can still
                        // show its prompt, after an earlier row has failed.
                        validado &= this.validarEstoqueConfirmar(this._bsProposta.listaControleEstoque[idxImportado]);

                    }
                    else
                    {
                        Msg.Warning("Não foi possível realizar a validação de estoque do item de código de barra " + codBarra);
                        validado = false;
                    }

                }

            }

            return validado;

        }

        /// <summary>
        /// Re-reads the product and checks one stock entry. It may ask for an administrator login,
        /// and it changes the entry's JaLiberado, Insuficiente and UltimoEstoqueValidado flags.
        /// </summary>
        private bool validarEstoqueConfirmar(ItensValidacaoEstoque item)
        {

            bool validado = true;

            string mensagemErro = null;

            Draberix.Solus.FindProd finder = new Draberix.Solus.FindProd(Global.db, Global.dbu);

            Draberix.Solus.Prod objProd = new Draberix.Solus.Prod();

            if (finder.BuscaProduto(ref objProd, item.CodBarra))
            {

                // In consolidated-only mode, stock below the consolidated quantity is enough to
                // fail. In the other mode the stock must also have dropped below the last value
                // read. Example: quantity 10, last read 8, stock now 8. The first mode warns
                // because 8 < 10. The second does not, because 8 is not below 8.
                if (this._bsProposta.validarEstoqueSomenteConsolidado)
                {

                    // An entry already released by an administrator is never prompted for again.
                    if (!item.JaLiberado && objProd.Estoque < item.QtdeConsolidada)
                    {
                        Msg.Warning(this._bsProposta.retornaMsgEstoqueInsuficiente(item.CodBarra, objProd.DescricaoPDV, objProd.Estoque, item.QtdeConsolidada, true));
                        Draberix.Solus.LoginAdm clsLogin = new Draberix.Solus.LoginAdm(Global.db, Global.dbu);
                        // A failed or cancelled login marks the entry Insuficiente and fails the
                        // check. A successful login sets JaLiberado.
                        if (!clsLogin.Show())
                        {
                            validado = false;
                            item.Insuficiente = true;
                        }
                        else
                        {
                            item.JaLiberado = true;
                        }

                        // The stock read now becomes the baseline for the drop test in the second
                        // mode.
                        item.UltimoEstoqueValidado = objProd.Estoque;

                    }

                }
                else
                {

                    if (!item.JaLiberado && 
                        (objProd.Estoque < item.UltimoEstoqueValidado) && 
                        (objProd.Estoque < item.QtdeConsolidada)
                    )
                    {
                        Msg.Warning(this._bsProposta.retornaMsgEstoqueInsuficiente(item.CodBarra, objProd.DescricaoPDV, objProd.Estoque, item.QtdeConsolidada, true));
                        Draberix.Solus.LoginAdm clsLogin = new Draberix.Solus.LoginAdm(Global.db, Global.dbu);
                        if (!clsLogin.Show())
                        {
                            validado = false;
                            item.Insuficiente = true;
                        }
                        else
                        {
                            item.JaLiberado = true;
                        }

                        item.UltimoEstoqueValidado = objProd.Estoque;

                    }

                }

            }
            else
            {
                // An unknown barcode fails the check but does not set Insuficiente, so the row is
                // not colored for it.
                mensagemErro = "Não foi possível localizar o produto " + item.CodBarra + ".\nA importação do mesmo não será realizada!";
                Msg.Warning(mensagemErro);
                validado = false;
            }

            return validado;

        }

        /// <summary>
        /// Esse método realiza a validação da quantidade selecionada na proposta com base no estoque atual.
        /// </summary>
        public override void ToConfirm()
        {

            // base.ToConfirm runs only when every row passes. Otherwise the rows are recolored so
            // the user sees which ones failed.
            if (this.validarEstoqueConfirmar())
            {

                base.ToConfirm();

            }
            else
            {

                this.destacarItensInsuficientes();

            }

        }

        /// <summary>
        /// Esse método atualiza a cor dos itens que estão com estoque insuficiente.
        /// </summary>
        private void destacarItensInsuficientes()
        {

            //Ordena a lista
            this.lstAdicionados.ListViewItemSorter = new ListViewItemComparer(1, typeof(string), SortOrder.Ascending);

            //Habilita a tooltip.
            this.lstAdicionados.ShowItemToolTips = true;

            // The rows have just been sorted by barcode, column 1.
            foreach (ListViewItem item in this.lstAdicionados.Items)
            {

                string codBarra = item.SubItems[1].Text;

                string descricao = item.SubItems[2].Text;

                // Only the first stock entry with this barcode is used.
                int idx = this._bsProposta.listaControleEstoque.FindIndex(f => f.CodBarra.Equals(codBarra));

                // Entries flagged Insuficiente get a tooltip even when it was empty before
                // (preencheSeVazio true). Other rows lose their tooltip, but their fore color is
                // not reset here.
                if (idx >= 0 && this._bsProposta.listaControleEstoque[idx].Insuficiente)
                {
                    this.preencheToolTip(item, idx, true);
                }
                else
                {
                    item.ToolTipText = null;
                }
            }

            // The sort changed the row order, so the alternating backgrounds are applied again by
            // the new Index.
            this.pintaLstAdicionados();

        }

        /// <summary>
        /// Pinta a listview dos itens já adicionados na importação.
        /// </summary>
        private void pintaLstAdicionados()
        {
            foreach (ListViewItem item in this.lstAdicionados.Items)
            {
                // Even indexes get 190,205,213 and odd indexes 232,232,232. These are the same
                // values as ItemBackColor and ItemAlternateBackColor in the designer.
                if (item.Index % 2 == 0)
                {
                    item.BackColor = Color.FromArgb(190, 205, 213);
                }
                else
                {
                    item.BackColor = Color.FromArgb(232, 232, 232);
                }
            }

            this.lstAdicionados.Refresh();

        }

        /// <summary>
        /// Pinta a listview de itens.
        /// </summary>
        private void pintaLstItens()
        {
            // Same alternating colors as pintaLstAdicionados, here on lstItens.
            foreach (ListViewItem item in lstItens.Items)
            {
                if (item.Index % 2 == 0)
                {
                    item.BackColor = Color.FromArgb(190, 205, 213);
                }
                else
                {
                    item.BackColor = Color.FromArgb(232, 232, 232);
                }
            }

            this.lstItens.Refresh();

        }

        /// <summary>
        /// Esse método atualiza a informação de estoque do item e atualiza o valor na tooltip se for o caso.
        /// </summary>
        /// <param name="codBarra">Código de barra do item que será atualizado</param>
        private void atualizarInfoEstoque(string codBarra, bool preencherToolTip)
        {

            // Every entry for the barcode is refreshed. The product is looked up once per entry.
            List<ItensValidacaoEstoque> lista = this._bsProposta.listaControleEstoque.FindAll(f => f.CodBarra == codBarra);

            foreach (ItensValidacaoEstoque item in lista)
            {

                Draberix.Solus.FindProd finder = new Draberix.Solus.FindProd(Global.db, Global.dbu);

                Draberix.Solus.Prod objProd = new Draberix.Solus.Prod();

                // If the product is not found, the entry keeps its previous UltimoEstoqueValidado.
                if (finder.BuscaProduto(ref objProd, item.CodBarra))
                {
                    item.UltimoEstoqueValidado = objProd.Estoque;
                }

            }

            // The tooltip is rewritten on every import row with this barcode. preencheSeVazio is
            // false, so rows whose tooltip is still empty are skipped.
            if (preencherToolTip)
            {

                int idx = this._bsProposta.listaControleEstoque.FindIndex(f => f.CodBarra == codBarra);

                foreach (ListViewItem item in this.lstAdicionados.Items)
                {

                    if (idx >= 0 && item.SubItems[1].Text == codBarra)
                    {
                        this.preencheToolTip(item, idx, false);
                    }

                }

            }

        }

        /// <summary>
        /// Preenche a tooltip do item.
        /// </summary>
        /// <param name="item">Item que será preenchido.</param>
        /// <param name="idxlistaControleEstoque">Índex na lista de controle de estoque.</param>
        /// <param name="preencheSeVazio">Caso tooltip já tenha sido preenchido, essa variável especifica se o item será alterado ou não.</param>
        private void preencheToolTip(ListViewItem item, int idxlistaControleEstoque, bool preencheSeVazio)
        {

            // When preencheSeVazio is false, a row whose tooltip is empty is left untouched. When
            // it is true, the row is always updated.
            bool fazerOperacoes = true;

            if (!preencheSeVazio && String.IsNullOrEmpty(item.ToolTipText))
            {
                fazerOperacoes = false;
            }

            if (fazerOperacoes)
            {

                // Insuficiente is recomputed from the last stock read, which overwrites what
                // validarEstoqueConfirmar set. Example: quantity 5 with last stock 3 gives true,
                // and with last stock 5 gives false.
                this._bsProposta.listaControleEstoque[idxlistaControleEstoque].Insuficiente = _bsProposta.listaControleEstoque[idxlistaControleEstoque].QtdeConsolidada > _bsProposta.listaControleEstoque[idxlistaControleEstoque].UltimoEstoqueValidado;

                // An entry released by an administrator is always shown in black. Otherwise it is
                // corNaoLiberado when insufficient and black when not.
                item.ForeColor = this._bsProposta.listaControleEstoque[idxlistaControleEstoque].JaLiberado ? Color.Black : this._bsProposta.listaControleEstoque[idxlistaControleEstoque].Insuficiente ? corNaoLiberado : Color.Black;

                item.ToolTipText = this._bsProposta.listaControleEstoque[idxlistaControleEstoque].Descricao + "\nQtde na proposta = " + this._bsProposta.listaControleEstoque[idxlistaControleEstoque].QtdeConsolidada + "\nÚltimo estoque consultado = " + this._bsProposta.listaControleEstoque[idxlistaControleEstoque].UltimoEstoqueValidado;

            }

        }

        /// <summary>
        /// Also disables Confirmar and Cancelar, which come from the base form, so neither can run
        /// while an add or remove is in progress.
        /// </summary>
        private void setarEnableControles(bool enable)
        {
            this.btnAdicionar.Enabled = enable ;
            this.btnReiniciar.Enabled = enable;
            this.btnRemover.Enabled = enable;
            this.btnCancelar.Enabled = enable;
            this.btnConfirmar.Enabled = enable;
            this.lstItens.Enabled = enable;
            this.lstProposta.Enabled = enable;
            this.lstAdicionados.Enabled = enable;
        }

        private void setarMaxMinProgress(int minimo, int maximo)
        {
            this.pbProgresso.Minimum = minimo;
            this.pbProgresso.Maximum = maximo;
            this.pbProgresso.Value = 0;
            // The loops that follow run on the UI thread, so Refresh repaints the label and the
            // reset bar before they start.
            this.Refresh();
        }

        #endregion

        #region Eventos dos Componentes

        private void frmImportarProposta_Load(object sender, EventArgs e)
        {

            this.carregaDados();
        }

        private void lstProposta_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Runs on every selection change, including when the selection is cleared.
            this.preencherItens();

        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {

            this.preparaListaImportacao();

        }

        private void btnRemover_Click(object sender, EventArgs e)
        {

            this.remover();
        }

        private void btnReiniciar_Click(object sender, EventArgs e)
        {
            this.reiniciar();
        }

        /// <summary>
        /// Freezes the check state of rows colored corAdicionado by setting NewValue back to
        /// CurrentValue. This blocks user clicks and code changes alike. Any exception is
        /// swallowed, so the check is simply allowed.
        /// </summary>
        private void lstItens_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {

                if (this.lstItens.Items[e.Index].ForeColor == corAdicionado)
                {
                    e.NewValue = e.CurrentValue;
                }
            }
            catch
            {
            }

        }
        #endregion
        
    }
}
