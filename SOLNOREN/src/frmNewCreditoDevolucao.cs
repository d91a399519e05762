/*
 * Records a customer's return credit against an earlier sale. The user picks an origin (PDV
 * coupon, order or invoice), looks up the document and sets a return quantity for each item. The
 * user then picks the customer and confirms. ControlCombo sets StatusOrigem, which decides the
 * lookup, the item query and the source table written back on save. The PesquisaProduto* methods
 * fill listaProdutos and PrimaryKeyTables in the same order, and PreencheLstProdutos mirrors that
 * list row for row in the grid, so one index addresses all three. The shared bsCreditoCli object
 * works out item credits, holds the credit header and its items, and saves them. On success,
 * ToConfirm writes the returned quantities back, posts stock entries and prints a receipt.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Draberix.Functions;

using Draberix.Solus;
using Draberix.Sql_Assistant;
using Draberix.Class;
using Draberix.Controls;
using Draberix.Dialog;
using Draberix.Report;
using Draberix.Database;
using Draberix.Functions.Utils;
using Draberix.Forms;

using SOLNOREN;
using SOLNOREN.Impressao;

namespace SOLNOREN
{
    public partial class frmNewCreditoDevolucao : Draberix.Models.mdlBaseEdit
    {
        /// <summary>
        /// InitializeComponent must run first so the controls exist. idOrigem is only kept here and
        /// is used later by SetarProduto when it builds the product finder.
        /// </summary>
        public frmNewCreditoDevolucao(int idOrigem)
        {
            InitializeComponent();
            this.idOrigem = idOrigem;
        }

        #region "Declarações"
        /// <summary>
        /// One returnable line of the loaded sale. TotalItem is the line's total value and
        /// QtdComprada the bought quantity; together they give the unit value used for credit.
        /// QtdDevolvida is what earlier returns already took back and QtdDevolucao is what this
        /// credit returns. ItemCredito is the credit for this line. QtdDevolver is the figure
        /// bs.CalculaQtdDevolvida produces, which AtualizaQtdDevolvida writes to the source item
        /// row.
        /// </summary>
        public class cls_Produtos
        {
            private string _Codbarra;

            public string Codbarra
            {
                get { return _Codbarra; }
                set { _Codbarra = value; }
            }

            private string _Descricao;

            public string Descricao
            {
                get { return _Descricao; }
                set { _Descricao = value; }
            }
            private decimal _TotalItem;

            public decimal TotalItem
            {
                get { return _TotalItem; }
                set { _TotalItem = value; }
            }
            private decimal _QtdDevolvida;

            public decimal QtdDevolvida
            {
                get { return _QtdDevolvida; }
                set { _QtdDevolvida = value; }
            }
            private decimal _QtdComprada;

            public decimal QtdComprada
            {
                get { return _QtdComprada; }
                set { _QtdComprada = value; }
            }
            private decimal _QtdDevolucao;

            public decimal QtdDevolucao
            {
                get { return _QtdDevolucao; }
                set { _QtdDevolucao = value; }
            }
            private decimal _PrecoVenda;
            private decimal _VrlAcrescimo;
            private decimal _VlrDesconto;
            private decimal _ItemCredito;

            public decimal ItemCredito
            {
                get { return _ItemCredito; }
                set { _ItemCredito = value; }
            }

            private decimal _QtdDevolver;

            public decimal QtdDevolver
            {
                get { return _QtdDevolver; }
                set { _QtdDevolver = value; }
            }
           
            public cls_Produtos()
            {
            }
            /// <summary>
            /// The loaders pass the current QuantidadeDevolucao as the starting return quantity and
            /// zero for ItemCredito and QtdDevolver. A line therefore gives no credit until it is
            /// edited or marked.
            /// </summary>
            public cls_Produtos(string Codbarra, string Descricao, decimal TotalItem, decimal QtdComprada, decimal QtdDevolvida, decimal QtdDevolucao, decimal ItemCredito, decimal QtdDevolver)
            {
                this.Codbarra = Codbarra;
                this.Descricao = Descricao;
                this.TotalItem = TotalItem;
                this.QtdComprada = QtdComprada;
                this.QtdDevolvida = QtdDevolvida;
                this.QtdDevolucao = QtdDevolucao;
                this.ItemCredito = ItemCredito;
                this.QtdDevolver = QtdDevolver;
            }
        }

        private cls_Produtos _DadosProd;
        /// <summary>
        /// A detached copy of the selected row, built by PreencheListaExportacao and read only to
        /// open the item dialog and check the fraction flag. Edits are applied to
        /// listaProdutos[idx], not to this copy.
        /// </summary>
        public cls_Produtos DadosProd
        {
            get { return _DadosProd; }
            set { _DadosProd = value; }
        }

        /// <summary>
        /// Chooses between the three lookup, item-query and write-back paths. PreencheOrigem
        /// overwrites it while building the combo, and ControlCombo sets it for the selected
        /// origin.
        /// </summary>
        enmOrigem StatusOrigem = enmOrigem.PDV;
        /// <summary>
        /// Passed to bs.Save. Nothing in this form changes it from Insert.
        /// </summary>
        Draberix.Sql_Assistant.enmCrud CrudTipo = Draberix.Sql_Assistant.enmCrud.Insert;

        /// <summary>
        /// Set by the PreencheListaProd* methods. It is false only when the item query returned no
        /// table at all, and then the grid is not rebuilt.
        /// </summary>
        bool encontrouVenda = true;

        /// <summary>
        /// Parallel lists: PrimaryKeyTables[i] is the source item key of listaProdutos[i]. Both are
        /// cleared and refilled together, and AtualizaQtdDevolvida depends on that pairing.
        /// </summary>
        List<cls_Produtos> listaProdutos = new List<cls_Produtos>();
        List<Int32> PrimaryKeyTables = new List<int>();
        
        
        /// <summary>
        /// Shared index. cbOrigem_SelectedIndexChanged stores the origin code here (0 to 2), and
        /// DadosDevolucaoItem stores the selected grid row. PreencheListaExportacao and the
        /// single-argument CalculaTotalCredito read it as a row index, so they are only valid after
        /// DadosDevolucaoItem has set it.
        /// </summary>
        private int idx = 0;
        /// <summary>
        /// Starting return quantity given to every loaded row and to DadosProd. In this form it is
        /// only ever reset to zero.
        /// </summary>
        decimal QuantidadeDevolucao = 0;
        /// <summary>
        /// COO of the coupon last found by PesquisaPdv. PesquisaProdutoPdv filters items by it, not
        /// by the text in txtCod.
        /// </summary>
        int CodNota = 0;
        /// <summary>
        /// Refreshed by VerificaPermiteFracionar for the selected product just before the item
        /// dialog opens, and passed to that dialog.
        /// </summary>
        bool PermiteFracionar = false;
        Draberix.Solus.Prod _objProd;
        int idOrigem;
        /// <summary>
        /// Unrounded sum of ItemCredito over all rows. A non-zero value makes FaltaPreencher
        /// require a customer.
        /// </summary>
        decimal TotalCredito = 0;
        /// <summary>
        /// Single business object for the whole form. Its Tab holds the credit header and Itens the
        /// credit lines. Its VlrItem, QtdDevolucao, TotalCredito and QtdDevolvida members are
        /// reused as scratch for each per-item calculation, so each calculation reads its results
        /// right after setting the inputs.
        /// </summary>
        bsCreditoCli bs = new bsCreditoCli(Global.db, Global.sqlAst);
        
        int CalcInicial = 0;
        #endregion

        #region "Métodos Privados"

        /// <summary>
        /// Combo entry that pairs a numeric code with display text. The ComboBox shows ToString,
        /// and cbOrigem_SelectedIndexChanged reads Cod as the 0, 1 or 2 that ControlCombo branches
        /// on.
        /// </summary>
        class ItemCbOrigem
        {
            public ConvertValue Cod = new ConvertValue();
            public string Descricao = "";

            public ItemCbOrigem(Object aCod, String aDescricao)
            {
                Cod = new ConvertValue(aCod);
                Descricao = aDescricao;
            }
            public override string ToString()
            {
                return Descricao;
            }
        }

        /// <summary>
        /// Método que reinicia os campos
        /// </summary>
        private void reiniciar()
        {
            // Clears the lookup, the items, the customer and the totals. The origin choice is
            // kept. Exceptions are swallowed, so a failure part-way (for example in the server
            // date query) leaves the remaining fields as they were.
            try
            {
                cbOrigem.Enabled = true;
                txtCod.Clear();
                // Puts the PDV combo back on its first entry. The inline reset in PesquisaPdv's
                // not-found branch skips this step.
                if(cbCodPdv.Items.Count > 0)
                    cbCodPdv.SelectedIndex = 0;
                lstGridProd.Items.Clear();
                listaProdutos.Clear();
                txtCodCliente.Clear();
                lblRazaoSocial.Text = "";
                txtTotCredito.Clear();
                TotalCredito = 0;
                QuantidadeDevolucao = 0;
                CalcInicial = 0;
                lblDescricao.Text = "";
                // Uses the database server's date, not the local clock.
                dtpckData.Text = Global.db.DateTimeServer().ToShortDateString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Método que confirma a devolução ou crédito de devolução
        /// </summary>
        public override void ToConfirm()
        {
            // The server time is read once, so emission and validity share one base. With a
            // validity setting of 30 days, an emission on the 1st expires on the 31st of a 31-day
            // month.
            DateTime dataAtual = Global.db.DateTimeServer();

            // FaltaPreencher shows its own message, so this branch has no else.
            if (!FaltaPreencher())
            {
                // False only when every loaded row has a zero return quantity.
                if (VerificaQtdDevolucao())
                {
                    // PreencheTotalCredito always writes a number, even "0", so the text is empty
                    // only when no item has been edited since the last clear.
                    if (txtTotCredito.Text != "")
                    {
                        bs.Tab.CODCLI = ConvertValue.ToInt(txtCodCliente.Text);
                        bs.Tab.CODUSUARIO = Usr.Codigo;
                        bs.Tab.STATUS = "AB";
                        bs.Tab.VLRCREDITO = ConvertValue.ToDecimal(txtTotCredito.Text);
                        bs.Tab.DTEMISSAO = dataAtual;
                        bs.Tab.DTVALIDADE = dataAtual.AddDays(Global.par.Vendas.Cred_Qtd_Dias_Validade);
                        // The ID comes from Load, so the barcode is known before saving. With ID
                        // 1234 the text is "850" plus "000001234", then a check digit, giving 13
                        // characters.
                        bs.Tab.BARRACREDITO = CriaBarraCredito(bs.Tab.IDCREDITOCLI);

                        bool retorno;

                        // Only rows with a positive return quantity become credit lines. Each line
                        // carries the row's credit value as VALOR.
                        if (lstGridProd.Items.Count > 0)
                        {
                            for (int i = 0; i < listaProdutos.Count; i++)
                            {
                                if (listaProdutos[i].QtdDevolucao > 0)
                                {
                                    bsCREDITO_CLI_ITEM bsItem = new bsCREDITO_CLI_ITEM(Global.db, Global.sqlAst);
                                    bsItem.Tab.CODBARRA = listaProdutos[i].Codbarra;
                                    bsItem.Tab.QTDE = listaProdutos[i].QtdDevolucao;
                                    bsItem.Tab.CODBARRA = listaProdutos[i].Codbarra;
                                    bsItem.Tab.VALOR = listaProdutos[i].ItemCredito;
                                    bs.Itens.Add(bsItem);
                                }
                            }
                        }
                        // Saves the header and the lines collected in bs.Itens in one call. The
                        // result controls every follow-up step.
                        retorno = bs.Save(CrudTipo);
                        ID.CentralObject = bs.Tab.IDCREDITOCLI;

                        // Order on success: write the returned quantities back to the source item
                        // rows, post stock entries, then print. A print failure only warns, and
                        // the form still closes through base.ToConfirm.
                        if (retorno)
                        {
                            AtualizaQtdDevolvida();
                            // The stock note carries the customer code and the server date. For
                            // customer 57 it starts with "Devolução Cliente: 57 - Data: ".
                            String aObs = "Devolução Cliente: " + bs.Tab.CODCLI.ToString() + " - Data: " + Global.db.DateTimeServer().ToShortDateString();
                            alteraEstoque(aObs);
                            if(!impressaoComprovante(bs.Tab.BARRACREDITO))
                                Msg.Warning("Houve uma falha ao imprimir o comprovante de devolução/crédito!");
                            base.ToConfirm();
                        }
                        else
                        {
                            Msg.Error("Não foi possível gravar no banco de dados!");
                        }
                    }
                    else
                    {
                        Msg.Warning("Não foi informado o valor do crédito de devolução.Talvez não tenha sido informado a quantidade a ser devolvida nos produtos. Favor Verificar!");
                    }
                }
                else
                {
                    Msg.Information("Não existe nenhum produto a ser devolvido. Favor Verificar!");
                }
            }
        }

        /// <summary>
        /// Counts rows whose return quantity is zero and gives false only when that count reaches
        /// the list size. Rows 0, 2, 0 stop at a count of 2 and return true. An empty list skips
        /// the loop and returns true; FaltaPreencher already rejects an empty grid.
        /// </summary>
        private bool VerificaQtdDevolucao()
        {
            Int32 Cont = 0;

            for (int x = 0; x < listaProdutos.Count; x++)
            {
                if (listaProdutos[x].QtdDevolucao == 0)
                {
                    Cont++;
                    if (listaProdutos.Count == Cont)
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Método que pesquisa o pedido
        /// </summary>
        private void PesquisaPedido(int Cod)
        {
            // Order lookup. A code of 0 opens the search dialog first; if the dialog is cancelled
            // the code stays 0 and nothing else happens. A known code goes straight to the exact
            // query.
            String cSQL = " SELECT P.CODPEDIDO, P.DTEMISSAO, C.RAZAOSOCIAL, P.OBS FROM PEDIDO P " +
                          " INNER JOIN CDCLIENTES C ON (C.CODCLI = P.CODCLI) ";

            if (Cod == 0)
            {
                AdvancedQuery qry = new AdvancedQuery(Global.db, this.Name, "Pesquisa Pedido");

                qry.Sql = cSQL;
                qry.AddColumn("Código", "P.CODPEDIDO", 90, HorizontalAlignment.Right);
                qry.AddColumn("Emissão", "P.DTEMISSAO", 120, HorizontalAlignment.Center);
                qry.AddColumn("Cliente", "C.RAZAOSOCIAL", 240, HorizontalAlignment.Left);
                qry.AddColumn("Observação", "P.OBS", 240, HorizontalAlignment.Left);


                if (qry.Confirmed())
                {
                    Cod = qry.ID.ToInt();
                }
            }
            if (Cod != 0)
            {
                // The filter is appended to the joined base query. Cod is an int, so only digits
                // enter the text.
                DataSet ds = Global.db.AsDataset(cSQL + " WHERE CODPEDIDO = " + Cod.ToString());

                // On a hit, the code is written back to txtCod because PesquisaProdutoPedido reads
                // the order number from there. On a miss, the whole form is reset.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    lstGridProd.Items.Clear();
                    txtCod.AsInt = Cod;
                    lblDescricao.Text = ds.ToString("OBS");
                    pesquisarItens();
                }
                else
                {
                    Msg.Information("O Código do pedido não foi encontrado. Favor Verificar!");
                    reiniciar();
                }
            }
        }

        /// <summary>
        /// Método que pesquisa o pdv
        /// </summary>
        private void PesquisaPdv(int Cod, int codPdv)
        {
            // Coupon lookup scoped to one PDV number. The search dialog is limited to
            // non-cancelled sales of that PDV, and so is the exact query.
            String cSQL = "SELECT COO, IDVDAPDV, CODPDV,  DTEMISSAO, CLI_NOME FROM VDAPDV";

            if (Cod == 0)
            {
                AdvancedQuery qry = new AdvancedQuery(Global.db, this.Name, "Pesquisa Pdv");
                qry.AditionalFilter = " CANCELADO = 'N' AND CODPDV = " + codPdv.ToString();
                qry.Sql = cSQL;
                qry.AddColumn("Cupom Fiscal", "COO", 90, HorizontalAlignment.Right);
                qry.AddColumn("Código", "IDVDAPDV", 90, HorizontalAlignment.Right);
                qry.AddColumn("PDV", "CODPDV", 90, HorizontalAlignment.Right);
                qry.AddColumn("Emissão", "DTEMISSAO", 120, HorizontalAlignment.Center);
                qry.AddColumn("Nome do Cliente", "CLI_NOME", 240, HorizontalAlignment.Center);

                if (qry.Confirmed())
                {
                    Cod = qry.ID.ToInt();
                }
            }
            if (Cod != 0)
            {
                DataSet ds = Global.db.AsDataset(cSQL + " WHERE COO = " + Cod.ToString() + " AND CODPDV = " + codPdv.ToString() + " AND CANCELADO = 'N' ");

                // On a hit, the emission date, CodNota and the PDV number in the combo become the
                // three filters that PesquisaProdutoPdv applies. They must be set before
                // pesquisarItens runs.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count != 0)
                {
                    lstGridProd.Items.Clear();
                    dtpckData.Value = ds.ToDateTime("DTEMISSAO");
                    lblDescricao.Text = ds.ToString("CLI_NOME");
                    CodNota = ds.ToInt("COO");
                    txtCod.Text = ds.ToString("COO");
                    
                    pesquisarItens();
                }
                else
                {
                    // Inline reset, the same as reiniciar except that the PDV combo keeps its
                    // current selection.
                    Msg.Information("O Código do cupom fiscal não foi encontrado. Favor Verificar!");
                    cbOrigem.Enabled = true;
                    txtCod.Clear();
                    lstGridProd.Items.Clear();
                    listaProdutos.Clear();
                    txtCodCliente.Clear();
                    lblRazaoSocial.Text = "";
                    txtTotCredito.Clear();
                    TotalCredito = 0;
                    QuantidadeDevolucao = 0;
                    CalcInicial = 0;
                    lblDescricao.Text = "";
                    dtpckData.Text = Global.db.DateTimeServer().ToShortDateString();
                }
            }
        }

        /// <summary>
        /// Método que pesquisa o faturamento (nota)
        /// </summary>
        private void PesquisaFaturamento(int Cod)
        {
            // Invoice lookup by CODNOTA. It follows the same search-then-exact-query pattern as
            // PesquisaPedido and writes the number back to txtCod for PesquisaProdutoFaturamento.
            String cSQL = " SELECT F.CODNOTA, F.IDNFFAT, F.CODFORM, F.MODELOFORM,  C.RAZAOSOCIAL, OBSNOTA FROM NFFAT F " +
                          " INNER JOIN CDCLIENTES C ON (C.CODCLI = F.CODCLI)";

            if (Cod == 0)
            {
                AdvancedQuery qry = new AdvancedQuery(Global.db, this.Name, "Pesquisa Pedido");

                qry.Sql = cSQL;
                qry.AddColumn("Cod. Nota", "F.CODNOTA", 90, HorizontalAlignment.Right);
                qry.AddColumn("Código", "F.IDNFFAT", 90, HorizontalAlignment.Right);
                qry.AddColumn("Cod. Form.", "F.CODFORM", 90, HorizontalAlignment.Right);
                qry.AddColumn("Modelo", "F.MODELOFORM", 90, HorizontalAlignment.Left);
                qry.AddColumn("Cliente", "C.RAZAOSOCIAL", 240, HorizontalAlignment.Left);
                qry.AddColumn("Observação Nota", "OBSNOTA", 240, HorizontalAlignment.Left);

                if (qry.Confirmed())
                {
                    Cod = qry.ID.ToInt();
                }
            }
            if (Cod != 0)
            {
                DataSet ds = Global.db.AsDataset(cSQL + " WHERE F.CODNOTA = " + Cod.ToString());

                if (ds.Tables[0].Rows.Count > 0)
                {
                    lstGridProd.Items.Clear();
                    txtCod.AsInt = Cod;
                    lblDescricao.Text = ds.ToString("OBSNOTA");
                    pesquisarItens();
                }
                else
                {
                    Msg.Information("O Código da nota não foi encontrado. Favor Verificar!");
                    reiniciar();
                }
            }
        }

        /// <summary>
        /// Método que pesquisa o cliente
        /// </summary>
        private void PesquisaCliente(int Cod)
        {
            // Customer lookup. A code of 0 opens the search dialog. On a hit, the code is shown
            // with the company name. On a miss, both are cleared and a warning is shown.
            String cSQL = "SELECT CODCLI,RAZAOSOCIAL,FANTASIA,CPF,CNPJ, NRCARTAO FROM CDCLIENTES";

            if (Cod == 0)
            {
                AdvancedQuery qry = new AdvancedQuery(Global.db, this.Name, "Pesquisa de Clientes");

                qry.Sql = cSQL;
                qry.AddColumn("Cód.Cliente", "CODCLI", 90);
                qry.AddColumn("Razão Social", "RAZAOSOCIAL", 240);
                qry.AddColumn("Fantasia", "FANTASIA", 240);
                qry.AddColumn("CPF", "CPF", 120);
                qry.AddColumn("CPNJ", "CNPJ", 120);
                qry.AddColumn("Núm. Cartão", "NRCARTAO", 90);

                if (qry.Confirmed())
                {
                    Cod = qry.ID.ToInt();
                }
            }
            if (Cod != 0)
            {
                DataSet ds = Global.db.AsDataset(cSQL + " WHERE CODCLI = " + Cod.ToString());

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The name is written after the code. If setting AsInt changes the text,
                    // txtCodCliente_TextChanged blanks the name label, and this order keeps the
                    // name visible.
                    txtCodCliente.AsInt =  Cod;
                    lblRazaoSocial.Text = ds.ToString("RAZAOSOCIAL");
                    txtTotCredito.Select();
                }
                else
                {
                    Msg.Warning("Cliente não encontrado. Favor verificar!");
                    txtCodCliente.Text = "";
                    lblRazaoSocial.Text = "";
                }
            }
        }
       
        /// <summary>
        /// Método que pesquisa no em qual PDV foi feita a venda
        /// </summary>
        private void PesquisaCodPdv()
        {
            // Lists every PDV column value first, then every PDVNF value. Rows (1, 101) and (2,
            // 102) give 1, 2, 101, 102, and the first entry is selected.
            cbCodPdv.Items.Clear();
            DataSet dsTemp = Global.db.AsDataset("SELECT PDV, PDVNF FROM PARAM_PDV");

            if(dsTemp.Tables.Count != 0)
            {
                for(int i = 0; i < dsTemp.Tables[0].Rows.Count; i++)
                {
                    cbCodPdv.Items.Add(dsTemp.ToString("PDV", i)); 
                }
                for (int j = 0; j < dsTemp.Tables[0].Rows.Count; j++)
                {
                    cbCodPdv.Items.Add(dsTemp.ToString("PDVNF", j)); 
                }
                if (cbCodPdv.Items.Count != 0)
                    cbCodPdv.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Método que preenche list
        /// </summary>
        private void PreencheLstProdutos()
        {
            // Rebuilds the grid from listaProdutos in list order, so grid row i is list item i.
            // PreencheColorLst and DadosDevolucaoItem rely on that. Quantities and values use the
            // DigitsValor mask.
            lstGridProd.Items.Clear();
            if (listaProdutos.Count > 0)
            {
                for (int i = 0; i < listaProdutos.Count; i++)
                {
                    lstGridProd.AddItems(new string[] { 
                    listaProdutos[i].Codbarra, 
                    listaProdutos[i].Descricao, 
                    listaProdutos[i].TotalItem.ToString(FNC.formataMascara(Global.par.Geral.DigitsValor)), 
                    listaProdutos[i].QtdComprada.ToString(FNC.formataMascara(Global.par.Geral.DigitsValor)), 
                    listaProdutos[i].QtdDevolvida.ToString(FNC.formataMascara(Global.par.Geral.DigitsValor)), 
                    listaProdutos[i].QtdDevolucao.ToString(FNC.formataMascara(Global.par.Geral.DigitsValor))});
                }
            }
            else
            {
                // Also reached when a sale is found but none of its items has quantity left to
                // return. In that case the form is reset.
                Msg.Warning("Não existem itens para devolução.");
                reiniciar();
            }
        }

        /// <summary>
        /// Método que preenche combo de origem
        /// </summary>
        private void PreencheOrigem()
        {
            // Adds the entries PDV, PEDIDO and FATURAMENTO with codes 0, 1 and 2. The loop leaves
            // StatusOrigem at FATURAMENTO; selecting index 0 afterwards raises
            // SelectedIndexChanged, whose handler sets PDV through ControlCombo.
            cbOrigem.Items.Clear();

            for (int i = 0; i < 3; i++)
            {
                if (i == 0)
                {
                    StatusOrigem = enmOrigem.PDV;
                }
                else if (i == 1)
                {
                    StatusOrigem = enmOrigem.PEDIDO;
                }
                else if (i == 2)
                {
                    StatusOrigem = enmOrigem.FATURAMENTO;
                }

                ItemCbOrigem item = new ItemCbOrigem(i, StatusOrigem.ToString());
                cbOrigem.Items.Add(item);
            }
            if (cbOrigem.Items.Count != 0)
                cbOrigem.SelectedIndex = 0;

        }

        /// <summary>
        /// Método que preenche lista o produto da nota
        /// </summary>
        private void PreencheListaProdNota(DataSet ds)
        {
            // Invoice items: line total from VLRTOTAL and key from IDNFFATITEM. Both lists are
            // cleared first, so earlier rows never mix in. A table with zero rows still sets
            // encontrouVenda and leads to the "no items" warning.
            listaProdutos.Clear();
            PrimaryKeyTables.Clear();

            if (ds.Tables.Count != 0)
                {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    listaProdutos.Add(new cls_Produtos(
                                                        ds.ToString("CODBARRA", i),
                                                        ds.ToString("DESCRICAO", i),
                                                        ds.ToDecimal("VLRTOTAL", i),
                                                        ds.ToDecimal("QTDE", i),
                                                        ds.ToDecimal("QTD_DEVOLVIDA", i),
                                                        QuantidadeDevolucao, 
                                                        0,
                                                        0));
                    PrimaryKeyTables.Add(ds.ToInt("IDNFFATITEM", i));
                }
                encontrouVenda = true;
            }
            else
            {
                Msg.Warning("Venda não encontrada!");
                encontrouVenda = false;
            }
        }

        /// <summary>
        /// Método que preenche lista produtos do pdv
        /// </summary>
        private void PreencheListaProdPdv(DataSet ds)
        {
            // PDV items: line total from TOTALITEM and key from IDVDAPDVITEM. Both lists are
            // rebuilt in step.
            listaProdutos.Clear();
            PrimaryKeyTables.Clear();

            if (ds.Tables.Count != 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    listaProdutos.Add(new cls_Produtos(
                                                        ds.ToString("CODBARRA", i),
                                                        ds.ToString("DESCRICAO", i),
                                                        ds.ToDecimal("TOTALITEM", i),
                                                        ds.ToDecimal("QTDE", i),
                                                        ds.ToDecimal("QTD_DEVOLVIDA", i),
                                                        QuantidadeDevolucao,
                                                        0,
                                                        0));
                    PrimaryKeyTables.Add(ds.ToInt("IDVDAPDVITEM", i));
                }
                encontrouVenda = true;
            }
            else
            {
                Msg.Warning("Venda não encontrada!");
                encontrouVenda = false;
            }
        }

        /// <summary>
        /// Método que preenche lista produtos do pedido
        /// </summary>
        private void PreencheListaProdPedido(DataSet ds)
        {
            // Order items: line total from TOTALITEM and key from CODPEDIDOITEM. Both lists are
            // rebuilt in step.
            listaProdutos.Clear();
            PrimaryKeyTables.Clear();

            if (ds.Tables.Count != 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    listaProdutos.Add(new cls_Produtos(
                                                        ds.ToString("CODBARRA", i),
                                                        ds.ToString("DESCRICAO", i),
                                                        ds.ToDecimal("TOTALITEM", i),
                                                        ds.ToDecimal("QTDE", i),
                                                        ds.ToDecimal("QTD_DEVOLVIDA", i),
                                                        QuantidadeDevolucao,
                                                        0,
                                                        0));
                    PrimaryKeyTables.Add(ds.ToInt("CODPEDIDOITEM", i));
                }
                encontrouVenda = true;
            }
            else
            {
                Msg.Warning("Venda não encontrada!");
                encontrouVenda = false;
            }
        }

        /// <summary>
        /// Método que preenche lista para exportação
        /// </summary>
        private void PreencheListaExportacao()
        {
            // Copies row idx for the dialog, but the return quantity comes from the
            // QuantidadeDevolucao field rather than the row, and credit and QtdDevolver start at
            // zero.
            DadosProd = new cls_Produtos(
                                         listaProdutos[idx].Codbarra,
                                         listaProdutos[idx].Descricao,
                                         listaProdutos[idx].TotalItem,
                                         listaProdutos[idx].QtdComprada,
                                         listaProdutos[idx].QtdDevolvida,
                                         QuantidadeDevolucao,
                                         0,
                                         0);
        }

        /// <summary>
        /// Método que pesquisa o produto
        /// </summary>
        private void PesquisaProdutoPdv()
        {

            // The picker date is converted to the database's date literal and quoted. Only lines
            // with quantity left are returned: bought 3 with 1 returned is listed, bought 3 with 3
            // returned is not, and a null returned amount counts as none.
            String aDataEmissao = Global.db.getDbDateValue(enmTypeDateField.Date, ConvertValue.ToDateTime(dtpckData.Text));

            DataSet ds = Global.db.AsDataset(" SELECT VI.IDVDAPDVITEM, P.CODBARRA, VI.TOTALITEM,VD.VLRDESC,  VD.VLRACRES,  VI.PRECOVENDA, P.DESCRICAO, VI.QTDE,  VI.QTD_DEVOLVIDA FROM CDPRODUTOS P " +
                                             "  INNER JOIN VDAPDVITEM VI ON (VI.CODBARRA = P.CODBARRA)" +
                                             "  INNER JOIN VDAPDV VD ON (VI.IDVDAPDV = VD.IDVDAPDV) WHERE CODPDV = " + ConvertValue.ToInt(cbCodPdv.Text).ToString() + " AND VD.COO = " + CodNota.ToString() + " AND VD.DTEMISSAO = " + Global.dbu.QuotedStr(aDataEmissao) + " AND(VI.QTDE > QTD_DEVOLVIDA OR VI.QTD_DEVOLVIDA IS NULL)");

            PreencheListaProdPdv(ds);
        }

        /// <summary>
        /// Método que pesquisa o produto do pedido
        /// </summary>
        private void PesquisaProdutoPedido()
        {
            // Reads the order number from txtCod. It uses the same remaining-quantity filter as
            // the PDV query.
            DataSet ds = Global.db.AsDataset(" SELECT PI.CODPEDIDOITEM, P.CODBARRA, PI.TOTALITEM , P.DESCRICAO,PI.QTDE, PI.QTD_DEVOLVIDA FROM CDPRODUTOS P " +
                                             "  INNER JOIN PEDIDOITEM PI ON (PI.CODBARRA = P.CODBARRA) INNER JOIN PEDIDO PE ON(PI.CODPEDIDO = PE.CODPEDIDO) WHERE  (PI.QTDE > PI.QTD_DEVOLVIDA OR PI.QTD_DEVOLVIDA IS NULL) AND " +
                                             "  PI.CODPEDIDO = " + txtCod.AsInt.ToString()); 

            PreencheListaProdPedido(ds);
        }

        /// <summary>
        /// Método que pesquisa o produto da nota
        /// </summary>
        private void PesquisaProdutoFaturamento()
        {

            // Reads the invoice number from txtCod. It uses the same remaining-quantity filter as
            // the other item queries.
            DataSet ds = Global.db.AsDataset(" SELECT NI.IDNFFATITEM, P.CODBARRA, NI.VLRTOTAL, N.TOTVLRDESC, N.TOTVLRACRES, NI.PRECOVEND, P.DESCRICAO, NI.QTDE, NI.QTD_DEVOLVIDA FROM CDPRODUTOS P " +
                                             "  INNER JOIN NFFATITEM NI ON (NI.CODBARRA = P.CODBARRA)" +
                                             "  INNER JOIN NFFAT N ON (N.IDNFFAT = NI.IDNFFAT) WHERE (NI.QTDE > NI.QTD_DEVOLVIDA OR NI.QTD_DEVOLVIDA IS NULL) AND N.CODNOTA = " + txtCod.AsInt.ToString());

            PreencheListaProdNota(ds);
        }

        /// <summary>
        /// Método que preenche a lista pintando as linhas da cor azul
        /// </summary>
        private void PreencheColorLst()
        {
            // Must run right after PreencheLstProdutos so grid rows match list indexes. Rows with
            // a positive return quantity turn blue; the rest keep the colour given by the rebuild.
            if (listaProdutos.Count != 0)
            {
                for (int x = 0; x < listaProdutos.Count; x++)
                {
                    if (listaProdutos[x].QtdDevolucao > 0)
                        lstGridProd.Items[x].ForeColor = Color.Blue;
                }
            }

        }

        /// <summary>
        /// Método que calcula o total do item
        /// </summary>
        private void CalculaTotalCredito(decimal QtdDevolucao)
        {
            // Credit for row idx. The unit value is line total over bought quantity, so 30.00 for
            // 3 gives 10.00, and bs combines it with the return quantity. If QtdComprada is 0 the
            // division throws, the catch swallows it and ItemCredito keeps its old value.
            try
            {
                bs.VlrItem = listaProdutos[idx].TotalItem / listaProdutos[idx].QtdComprada;
                bs.QtdDevolucao = QtdDevolucao;
                listaProdutos[idx].ItemCredito = bs.TotalCredito;

            }
            catch
            {
            }
        }

        /// <summary>
        /// Método que calcula o total do Credito
        /// </summary>
        private void CalculaTotalCredito(cls_Produtos itemListaProduto, decimal QtdDevolucao)
        {
            // Same calculation for an explicit item. The mark and unmark loops use it because idx
            // does not point at the item they are processing.
            try
            {
                bs.VlrItem = itemListaProduto.TotalItem / itemListaProduto.QtdComprada;
                bs.QtdDevolucao = QtdDevolucao;
                itemListaProduto.ItemCredito = bs.TotalCredito;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Método que pesquisa os dados da qtd devolução
        /// </summary>
        private void DadosDevolucaoItem(String Key)
        {
            // Does nothing without a selected row. Key is the character typed in the grid, or
            // empty, and is handed to the dialog.
            if (lstGridProd.SelectedIndices.Count > 0)
            {
                try
                {
                    idx = lstGridProd.SelectedIndices[0];
                    PreencheListaExportacao();
                    VerificaPermiteFracionar();
                    frmCreditoDevolucaoItem frm = new frmCreditoDevolucaoItem(DadosProd.Codbarra, DadosProd.Descricao, DadosProd.QtdComprada, DadosProd.QtdDevolvida, DadosProd.QtdDevolucao, PermiteFracionar, Key);
                    // Preloads bs with the row's current return quantity before the dialog is
                    // shown.
                    bs.QtdDevolucao = listaProdutos[idx].QtdDevolucao;

                    if (frm.Confirmed())
                    {
                        // The new quantity and the row's earlier returned amount go to bs; its
                        // QtdDevolvida result becomes QtdDevolver. The order matters, because the
                        // credit is then computed from the updated QtdDevolucao, and the grid,
                        // colours and total are rebuilt from the list.
                        bs.CalculaQtdDevolvida(frm.QtdDevolucaoAlterada, listaProdutos[idx].QtdDevolvida);
                        listaProdutos[idx].QtdDevolver = bs.QtdDevolvida;
                        listaProdutos[idx].QtdDevolucao = frm.QtdDevolucaoAlterada;
                        CalculaTotalCredito(listaProdutos[idx].QtdDevolucao);
                        PreencheLstProdutos();
                        PreencheColorLst();
                        PreencheTotalCredito();
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Método que soma o Total do Credito
        /// </summary>
        private void PreencheTotalCredito()
        {
            // Recomputed from scratch on every call, so rows whose credit dropped to zero are
            // handled. TotalCredito keeps the raw sum; Trunc with the price-digit setting affects
            // only the displayed text.
            TotalCredito = 0;
            for (int x = 0; x < listaProdutos.Count; x++)
            {
                TotalCredito = TotalCredito + listaProdutos[x].ItemCredito;
            }

            txtTotCredito.Text = TotalCredito.Trunc(Global.par.Geral.DigitsPrecoVenda).ToString();
        }

        /// <summary>
        /// Método que verifica se o produto permite fracionar
        /// </summary>
        private void VerificaPermiteFracionar()
        {
            // The fraction flag belongs to the product's unit, reached through the unit join, and
            // is looked up by the quoted barcode.
            PermiteFracionar = Global.db.SQL(" SELECT PERMFRACIONAR FROM CDPRODUTOS P INNER JOIN  CDUNIDADES U ON (P.UNIDADE = U.UNIDADE) " +
                                              " WHERE CODBARRA =  " + Global.dbu.QuotedStr(DadosProd.Codbarra)).ToBool();

        }

        /// <summary>
        /// Método responsável pela alteração do estoque
        /// </summary>
        /// <param name="aObs"></param>
        private void alteraEstoque(String aObs)
        {
            //atualiza estoque
            if (listaProdutos.Count > 0)
            {
                // Posts a stock entry of QtdDevolucao for every row that
                // FNC.verificaSeLancaServico accepts. Rows with a zero quantity are not skipped
                // and are sent with zero.
                for (int i = 0; i < listaProdutos.Count; i++)
                {
                    //verifica se servicos
                    if (FNC.verificaSeLancaServico(listaProdutos[i].Codbarra))
                    {
                        Global.Alterar_Estoque(listaProdutos[i].Codbarra, listaProdutos[i].QtdDevolucao, Draberix.Solus.MovEstoque.TipoMovimentacao.Entrada, aObs);
                    }
                }
            }
        }


        private bool impressaoComprovante(string codBarraDevolucao)
        {
            // The customer name is read again by the code in txtCodCliente. The result of run
            // becomes the return value that ToConfirm checks.
            stcDadosImpressaoCredDevolucao stcImpCredDevolucao = new stcDadosImpressaoCredDevolucao()
            {
                codUsuario = Usr.Codigo,
                nomeCliente = Global.db.SQL("SELECT RAZAOSOCIAL FROM CDCLIENTES WHERE CODCLI = " + Global.dbu.QuotedStr(txtCodCliente.Text)).ToString(),
                codBarraDevolucao = codBarraDevolucao,
                db = Global.db,
                par = Global.par
            };

            return new ImpressaoCredDevolucao(stcImpCredDevolucao).run();
        }

        /// <summary>
        /// Método que pesquisa o item
        /// </summary>
        private void pesquisarItens()
        {
            // Runs exactly one item loader for the current origin, then rebuilds the grid.
            // Exceptions are swallowed, leaving whatever list state the loader reached.
            try
            {
                if (StatusOrigem == enmOrigem.PDV)
                    PesquisaProdutoPdv();
                if (StatusOrigem == enmOrigem.PEDIDO)
                    PesquisaProdutoPedido();
                if (StatusOrigem == enmOrigem.FATURAMENTO)
                    PesquisaProdutoFaturamento();

                if (encontrouVenda)
                {
                    PreencheLstProdutos();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Método que atualiza a qtd devolvida
        /// </summary>
        private void AtualizaQtdDevolvida()
        {
            // Picks the source item table and key column for the current origin. If none of the
            // three matches, both stay empty.
            String aTabela = "";
            String aChave = "";

            if (StatusOrigem == enmOrigem.PDV)
            {
                aTabela = "VDAPDVITEM";
                aChave = "IDVDAPDVITEM";
            }
            if (StatusOrigem == enmOrigem.PEDIDO)
            {
                aTabela = "PEDIDOITEM";
                aChave = "CODPEDIDOITEM";
            }
            if (StatusOrigem == enmOrigem.FATURAMENTO)
            {
                aTabela = "NFFATITEM";
                aChave = "IDNFFATITEM";
            }

            // Only rows with a return quantity are written. PrimaryKeyTables[i] gives the source
            // row, and the value sent is QtdDevolver, the bs-computed figure, not QtdDevolucao.
            // SetarProduto loads the product first.
            for (int i = 0; i < listaProdutos.Count; i++)
            {
                if (listaProdutos[i].QtdDevolucao != 0)
                {
                    SetarProduto(listaProdutos[i].Codbarra);
                    bs.GravaQtd(listaProdutos[i].Codbarra, aTabela, aChave, PrimaryKeyTables[i], 
                        listaProdutos[i].TotalItem, listaProdutos[i].QtdDevolver);
                }
            }
        }

        /// <summary>
        /// Método que carrega os cabecalhos do componente de lista
        /// </summary>
        private void CarregaItem()
        {
            // Six columns in the same order as the arrays PreencheLstProdutos adds. Changing one
            // requires changing the other.
            lstGridProd.Clear();
            lstGridProd.AddColumn("Cód.Barras");
            lstGridProd.AddColumn("Descrição");
            lstGridProd.AddColumn("Total do Item", FNC.formataMascara(Global.par.Geral.DigitsValor));
            lstGridProd.AddColumn("Qtd.Comprada", FNC.formataMascara(Global.par.Geral.DigitsValor));
            lstGridProd.AddColumn("Qtd.Devolvida", FNC.formataMascara(Global.par.Geral.DigitsValor));
            lstGridProd.AddColumn("Qtd.Devolução", FNC.formataMascara(Global.par.Geral.DigitsValor));
        }

        /// <summary>
        /// Método que controla o combo
        /// </summary>
        private void ControlCombo(int idx)
        {
            // Switches the form to origin 0 (PDV), 1 (order) or 2 (invoice). Any other value only
            // resets the date, which here comes from the local clock. The order and invoice
            // lookups do not use the PDV or date filters, so those controls are cleared or
            // disabled.
            dtpckData.Value = DateTime.Now;
            if (idx == 0)
            {
                txtCod.Clear();
                StatusOrigem = enmOrigem.PDV;
                lblCod.Text = "Cód.Cupom";
                lblDesc.Text = "Nome do Cliente";
                PesquisaCodPdv();
                cbCodPdv.Enabled = true;
                dtpckData.Enabled = true;
            }
            if (idx == 1)
            {
                cbCodPdv.Text = "";
                txtCod.Clear();
                StatusOrigem = enmOrigem.PEDIDO;
                lblCod.Text = "Cód.Pedido";
                lblDesc.Text = "Observação do pedido";
                cbCodPdv.Enabled = false;
                dtpckData.Enabled = false;
            }
            if (idx == 2)
            {
                cbCodPdv.Text = "";
                txtCod.Clear();
                txtCod.Enabled = true;
                StatusOrigem = enmOrigem.FATURAMENTO;
                lblCod.Text = "Nr.Nota";
                lblDesc.Text = "Observação da Nota";
                cbCodPdv.Enabled = false;
                dtpckData.Enabled = false;
            }
        }

        /// <summary>
        /// Método que deixa os campos como no modo inicial
        /// </summary>
        private void CamposModoInicial()
        {
            // Puts the controls in the state before any lookup: origin, code, PDV, date and search
            // are enabled; customer, grid and restart are disabled. PreencheOrigem's selection
            // also triggers ControlCombo.
            TotalCredito = 0;
            PreencheOrigem();
            cbOrigem.Select();
            btnPesquisaCliente.Enabled = false;
            lstGridProd.Items.Clear();
            txtCodCliente.Enabled = false;
            lstGridProd.Enabled = false;
            btnReiniciar.Enabled = false;
            btnPesquisarProd.Enabled = true;
            cbCodPdv.Enabled = true;
            cbOrigem.Enabled = true;
            dtpckData.Enabled = true;
            txtCod.Enabled = true;
            btnPesqCodigo.Enabled = true;
            txtTotCredito.Clear();
        }

        /// <summary>
        /// Método que verifica se falta preencher algum campo.
        /// </summary>
        private bool FaltaPreencher()
        {
            // Collects one text entry per missing input and focuses the control for the first one.
            // Checks: the customer when TotalCredito is non-zero; the code and, for PDV, the PDV
            // number while btnReiniciar is disabled; and a non-empty grid always. An empty PDV
            // code and PDV number give "Falta Preencher:\n- Cód.Cupom\n- Código da Origem".
            string campos = "";

            if (TotalCredito != 0)
            {
                if (txtCodCliente.Text == "")
                {
                    if (campos == "")
                        txtTotCredito.Select();
                    campos = campos + "O Cliente!";
                }
            }

            if (btnReiniciar.Enabled == false)
            {
                if (txtCod.Text == "")
                {
                    if (campos == "")
                        btnPesquisarProd.Select();
                    campos = campos + "- " + lblCod.Text;
                }
                if (StatusOrigem == enmOrigem.PDV)
                {
                    if (cbCodPdv.Text == "")
                    {
                        if (campos == "")
                            btnPesquisarProd.Select();
                        campos = campos + "\n- Código da Origem";
                    }
                }
            }
            if (lstGridProd.Items.Count <= 0)
            {
                if (campos == "")
                    lstGridProd.Select();
                campos = campos + "\n- Itens para devolução";
            }

            if (campos != "")
                Msg.Warning("Falta Preencher:\n" + campos);

            return campos != "";
        }

        /// <summary>
        /// Método que cria a barra do crédito.
        /// </summary>
        string CriaBarraCredito(int id)
        {
            // Pads the ID to nine digits after the fixed prefix, then appends CodBarra's check
            // digit. ID 1234 gives 850000001234 followed by that digit.
            String Barra850 = "850" + id.ToString("000000000");
            Barra850 += CodBarra.getDigitoVerificador(Barra850).ToString();
            return Barra850;
        }

        private void SetarProduto(String Codbarra)
        {
            // Loads the product with the form's origin ID and the sales stock type. It runs before
            // each GravaQtd call in AtualizaQtdDevolvida.
            _objProd = new Draberix.Solus.Prod();
            FindProd find = new FindProd(Global.db, Global.dbu, idOrigem, Global.par.Geral.TipoImpRemota);
            find.BuscaProduto(ref _objProd, Codbarra, Global.par.Vendas.IdCdTipoEstoque);
        }

        /// <summary>
        /// Método que marca todos os itens para devolução
        /// </summary>
        private void marcarTodosOsProdutos()
        {
            // Sets each row to its remaining quantity, bought minus already returned. Bought 5
            // with 2 returned gives 3, and the credit is computed for 3.
            if (listaProdutos.Count > 0)
            {
                foreach (cls_Produtos itemProduto in listaProdutos)
                {
                    // Marking all sets the return quantity to what is left to return. The grid,
                    // the colours and the total are rebuilt inside the loop, once per item, and
                    // end up the same as rebuilding them once after it.
                    bs.CalculaQtdDevolvida(itemProduto.QtdComprada - itemProduto.QtdDevolvida, itemProduto.QtdDevolvida);
                    itemProduto.QtdDevolver = bs.QtdDevolvida;
                    itemProduto.QtdDevolucao = itemProduto.QtdComprada - itemProduto.QtdDevolvida;
                    // The item overload is needed here because idx does not index the current loop
                    // item.
                    CalculaTotalCredito(itemProduto, itemProduto.QtdDevolucao);
                    PreencheLstProdutos();
                    PreencheColorLst();
                    PreencheTotalCredito();
                }
            }
        }

        /// <summary>
        /// Método que desmarca todos os itens para devolução
        /// </summary>
        private void desmarcarTodosOsProdutos()
        {
            // Clears every row's return quantity and recomputes its credit with zero. bs receives
            // the bought quantity and a zero earlier return, and its result replaces QtdDevolver.
            if (listaProdutos.Count > 0)
            {
                foreach (cls_Produtos itemProduto in listaProdutos)
                {
                    bs.CalculaQtdDevolvida(itemProduto.QtdComprada, 0);
                    itemProduto.QtdDevolver = bs.QtdDevolvida;
                    itemProduto.QtdDevolucao = 0;
                    CalculaTotalCredito(itemProduto, itemProduto.QtdDevolucao);
                    PreencheLstProdutos();
                    PreencheColorLst();
                    PreencheTotalCredito();
                }
            }
        }
        #endregion

        #region "Eventos"
        /// <summary>
        /// Evento Load
        /// </summary>
        private void frmItemDevolucao_Load(object sender, EventArgs e)
        {
            // The credit ID is generated once per opening, before any save, because
            // CriaBarraCredito needs it. Columns are added before the origins so the grid is ready
            // when a lookup loads items. The total field stays read-only, so the total comes only
            // from item edits.
            cbOrigem.Select();
            bs.Tab.IDCREDITOCLI = Global.dbu.GeneratorID("CREDITO_CLI", "IDCREDITOCLI");
            CarregaItem();
            PreencheOrigem();
            txtTotCredito.Enabled = false;
        }

        /// <summary>
        /// Evento button pesquisar produto
        /// </summary>
        private void btnPesquisarProd_Click(object sender, EventArgs e)
        {
            // Reloads items with the current filters. For PDV this uses CodNota from the last
            // coupon lookup, not the text now in txtCod.
            if (StatusOrigem == enmOrigem.PDV)
            {
                PesquisaProdutoPdv();
            }
            else if (StatusOrigem == enmOrigem.PEDIDO)
                PesquisaProdutoPedido();
            else if (StatusOrigem == enmOrigem.FATURAMENTO)
                PesquisaProdutoFaturamento();

            if (encontrouVenda)
            {
                PreencheLstProdutos();
            }
        }

        /// <summary>
        /// Evento button pesquisar cliente
        /// </summary>
        private void btnPesquisaCliente_Click(object sender, EventArgs e)
        {
            // Passing 0 always opens the customer search dialog.
            PesquisaCliente(0);
        }

        /// <summary>
        /// Evento button pesquisar codigo
        /// </summary>
        private void btnPesqCodigo_Click(object sender, EventArgs e)
        {
            // Passing 0 opens the search dialog for the current origin. For PDV, the PDV number is
            // parsed from the combo text.
            if (StatusOrigem == enmOrigem.PDV)
            {
                PesquisaPdv(0, ConvertValue.ToInt(cbCodPdv.Text));
            }
            if (StatusOrigem == enmOrigem.FATURAMENTO)
            {
                PesquisaFaturamento(0);
            }
            if (StatusOrigem == enmOrigem.PEDIDO)
            {
                PesquisaPedido(0);
            }
        }

        /// <summary>
        /// Evento button reiniciar
        /// </summary>
        private void btnReiniciar_Click(object sender, EventArgs e)
        {
            // After the reset, going back to the first origin only runs the origin handler again
            // if the index actually changes.
            reiniciar();
            if (cbOrigem.Items.Count > 0)
                cbOrigem.SelectedIndex = 0;
        }

        /// <summary>
        /// Evento ToCancel
        /// </summary>
        public override void ToCancel()
        {
           
            // The form is cancelled only after the user confirms.
            if (Msg.Question("Deseja realmente cancelar essa operação? ") == true)
                base.ToCancel();
        }

        /// <summary>
        /// Evento Double clik na lista
        /// </summary>
        private void lstGridProd_DoubleClick(object sender, EventArgs e)
        {
            // Opens the item editor for the selected row with no initial key.
            DadosDevolucaoItem("");
        }

        /// <summary>
        /// Evento SelectedIndexChanged no combo de origem
        /// </summary>
        private void cbOrigem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Resets first, then stores the origin code in idx. That code stays in idx until a
            // grid row is edited.
            reiniciar();
            idx = ((ItemCbOrigem)cbOrigem.SelectedItem).Cod.ToInt();
            ControlCombo(idx);
        }

        /// <summary>
        /// Evento txtCod_KeyDown
        /// </summary>
        private void txtCod_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter looks up the typed code for the current origin; a code of 0 opens the search
            // dialog. Focus then goes to the product search button if something was found. Leaving
            // the box afterwards also fires txtCod_Leave, which repeats the lookup for a positive
            // code.
            if (e.KeyData == Keys.Enter)
            {
                if (StatusOrigem == enmOrigem.PDV)
                {
                    if (e.KeyData == Keys.Enter)
                    {
                        PesquisaPdv(txtCod.AsInt, ConvertValue.ToInt(cbCodPdv.Text));
                    }
                }
                if (StatusOrigem == enmOrigem.PEDIDO)
                {
                    if (e.KeyData == Keys.Enter)
                    {
                        PesquisaPedido(txtCod.AsInt);
                    }
                }
                if (StatusOrigem == enmOrigem.FATURAMENTO)
                {
                    if (e.KeyData == Keys.Enter)
                    {
                        PesquisaFaturamento(txtCod.AsInt);
                    }
                }
                if ((txtCod.AsInt != 0) && (lblDescricao.Text != ""))
                    btnPesquisarProd.Select();
            }
        }
        
        /// <summary>
        /// Evento lstGridProd_KeyDown
        /// </summary>
        private void lstGridProd_KeyDown(object sender, KeyEventArgs e)
        {
            // Return opens the item editor for the selected row.
            if (e.KeyData == Keys.Return)
            {
                DadosDevolucaoItem("");
            }
        }

        /// <summary>
        /// Evento txtCodCliente_KeyDown
        /// </summary>
        private void txtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            // Return looks up the typed customer code; 0 opens the search dialog.
            if (e.KeyData == Keys.Return)
            {
                PesquisaCliente(txtCodCliente.AsInt);
            }
        }

        /// <summary>
        /// Evento Leave txtCod
        /// </summary>
        private void txtCod_Leave(object sender, EventArgs e)
        {
            // Only positive codes are looked up on leave, so an empty box never opens a dialog.
            if (txtCod.AsInt > 0)
            {
                if (StatusOrigem == enmOrigem.PEDIDO)
                {
                    PesquisaPedido(txtCod.AsInt);
                }
                else if (StatusOrigem == enmOrigem.FATURAMENTO)
                {
                    PesquisaFaturamento(txtCod.AsInt);
                }
                else if (StatusOrigem == enmOrigem.PDV)
                {
                    PesquisaPdv(txtCod.AsInt, ConvertValue.ToInt(cbCodPdv.Text));
                }
            }
        }

        /// <summary>
        /// Evento Leave txtCodCliente
        /// </summary>
        private void txtCodCliente_Leave(object sender, EventArgs e)
        {
            // TextChanged blanks the name on any edit, so a changed code is looked up again while
            // an already resolved one is not.
            if (txtCodCliente.AsInt > 0 && lblRazaoSocial.Text == "")
            {
                PesquisaCliente(txtCodCliente.AsInt);
            }
        }

        /// <summary>
        /// Evento lstGridProd_KeyPress
        /// </summary>
        private void lstGridProd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and punctuation such as a decimal comma open the item editor with that
            // character as its starting input.
            if (Char.IsNumber(e.KeyChar) || Char.IsPunctuation(e.KeyChar))
            {
                DadosDevolucaoItem(e.KeyChar.ToString());
            }
        }


        /// <summary>
        /// Evento lstGridProd_Enter
        /// </summary>
        private void lstGridProd_Enter(object sender, EventArgs e)
        {
            // Fires whenever the grid gains focus. With no selected row, DadosDevolucaoItem does
            // nothing.
            DadosDevolucaoItem("");
        }

        private void marcarTodosComoDevolvidosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            marcarTodosOsProdutos();
        }

        private void desmararTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            desmarcarTodosOsProdutos();
        }

        private void txtCodCliente_TextChanged(object sender, EventArgs e)
        {
            // Any edit of the customer code makes the shown name stale, so it is blanked until the
            // next lookup.
            lblRazaoSocial.Text = "";
        }

        private void cbCodPdv_KeyUp(object sender, KeyEventArgs e)
        {
            // After any key except Back, Tab and Enter, the last character is kept if it is "0" or
            // has a ToInt() of at least 1. Any other character is removed, so "12a" becomes "12".
            // If that check throws, the catch also removes the last character. Empty text makes
            // Substring throw, and the catch then does nothing.
            string _value = cbCodPdv.Text;
            if (e.KeyCode != Keys.Back && e.KeyCode != Keys.Tab && e.KeyCode != Keys.Enter)
            {
                try
                {
                    if (_value.Substring(_value.Length - 1, 1) != "0")
                    {
                        if (_value.Substring(_value.Length - 1, 1).ToInt() < 1)
                        {
                            if (_value.Length > 0)
                            {
                                _value = _value.Remove(_value.Length - 1, 1);
                                cbCodPdv.Text = _value;
                                cbCodPdv.SelectionStart = _value.Length;
                            } 
                        }
                    }
                }
                catch
                {
                    if (_value.Length > 0)
                    {
                        _value = _value.Remove(_value.Length - 1, 1);
                        cbCodPdv.Text = _value;
                    }
                }
            }
            
        }
        #endregion
    }
}
