/*
 * Loads the items of one stored order into a checkable list so the user can pick which of them to
 * copy into the order being edited. CarregaItens reads the order's header and item rows and builds
 * one item object per row in arrDetalhesItens. AtualizaListview then draws one list row per object
 * in that same order, and the row-index lookups in ConsultarItem and PreencheRetorno rely on this.
 * Rows start checked through lstItens_OnBeforeAddItem, the context menu toggles every check, and
 * F9, Enter or the menu opens the item form for the selected row. On confirm, ToConfirm checks
 * CanImport, gathers the checked items into arrRetorno with PreencheRetorno, and only then lets
 * the base form confirm.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Dialog;
using Draberix.Models;
using Draberix.Security;

namespace SOLNOREN.Pedido
{
    public partial class mdfImportarItensCliente : Draberix.Models.mdlBaseEdit
    {
        /// <summary>
        /// Starts true because every row is added already checked, so the first use of the toggle
        /// menu unchecks all rows.
        /// </summary>
        public bool blnMarcados = true;
        /// <summary>
        /// Count of items already in the target order, given by the caller; CanImport reads it. It
        /// stays 0 when the private constructor is used.
        /// </summary>
        private int QtdeItensPedido = 0;
        /// <summary>
        /// Kept in list-row order, so row N of lstItens shows element N here.
        /// </summary>
        private List<SOLNOREN.VDA.cls_PedidoPropostaItem> arrDetalhesItens = new List<SOLNOREN.VDA.cls_PedidoPropostaItem>();
        /// <summary>
        /// Stays null until PreencheRetorno meets a checked row; the caller reads it after the form
        /// is confirmed.
        /// </summary>
        public List<SOLNOREN.VDA.cls_PedidoPropostaItem> arrRetorno = null;
        /// <summary>
        /// Passed to the remote print lookup in PortaImpressao.
        /// </summary>
        private int idOrigem;

        /// <summary>
        /// Leaves QtdeItensPedido at 0, so CanImport allows an import even when price tables are in
        /// use.
        /// </summary>
        private mdfImportarItensCliente(int idOrigem)
        {
            InitializeComponent();

            this.idOrigem = idOrigem;
        }

        public mdfImportarItensCliente(int QtdeItens, int idOrigem)
        {
            InitializeComponent();

            QtdeItensPedido = QtdeItens;
            this.idOrigem = idOrigem;
        }

        #region Consultar Item

        private void ConsultarItem()
        {
            // With no selection nothing happens; MultiSelect is off, so index 0 is the only
            // selected row.
            if (lstItens.SelectedItems.Count > 0)
            {
                string strCodBarra = lstItens.SelectedItems[0].Text.Trim();

                // A row whose bar code text is blank opens no form.
                if (strCodBarra.Trim() != "")
                {
                    // The rows are built in the order of arrDetalhesItens, so the selected row's
                    // position gives its own item, also when two rows share a bar code.
                    ConsultaItemCompleto(arrDetalhesItens[lstItens.SelectedItems[0].Index]);
                }
            }
        }

        /// <summary>
        /// Chooses frmInclusao_ItensCelular when VDA.fnc.isCelular returns true for the bar code,
        /// otherwise frmInclusao_Itens. It copies the item into that form, sets the status to
        /// sfFinalizado before calling Confirmed, and disposes the form in the finally block even
        /// if Confirmed throws.
        /// </summary>
        private void ConsultaItemCompleto(VDA.cls_PedidoPropostaItem Item)
        {
            frmInclusao_Itens frmItens = null;

            if (VDA.fnc.isCelular(Global.db, Global.dbu, Item.CodBarra))
            {
                frmItens = new frmInclusao_ItensCelular();
            }
            else
            {
                frmItens = new frmInclusao_Itens();
            }

            try
            {
                frmItens.P.Assign(Item);
                frmItens.StatusForm = Draberix.Models.enmStatusForm.sfFinalizado;
                frmItens.Confirmed();
            }
            finally
            {
                frmItens.Dispose();
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // WParam holds the raw key code without modifier flags, so F9 is caught whether or not
            // Shift or Ctrl is held. Returning true consumes the key, so neither the base form nor
            // the menu's F9 shortcut handles it a second time.
            if (msg.WParam.ToInt32() == (int)Keys.F9)
            {
                ConsultarItem();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        private void AtualizaListview()
        {
            // Column headers are only shown in Details view.
            if (lstItens.View == View.LargeIcon)
            {
                lstItens.View = View.Details;
            }

            // The list is rebuilt from arrDetalhesItens on every call, columns first and then one
            // row per item.
            lstItens.Clear();
            lstItens.AddColumn("Cod. Barra", 100, "", HorizontalAlignment.Left);
            lstItens.AddColumn("Descrição", 210, "", HorizontalAlignment.Left);
            lstItens.AddColumn("Un.", 40, "", HorizontalAlignment.Left);
            lstItens.AddColumn("Qtde", 70, "", HorizontalAlignment.Right);
            lstItens.AddColumn("Pr. Venda", 70, "", HorizontalAlignment.Right);
            lstItens.AddColumn("Desconto (%)", 100, "", HorizontalAlignment.Right);
            lstItens.AddColumn("Valor Item", 100, "", HorizontalAlignment.Right);

            foreach (SOLNOREN.VDA.cls_PedidoPropostaItem I in arrDetalhesItens)
            {
                // Each number is formatted with the mask that RetMascara builds from the
                // configured digit count for its kind: quantity, sale price, percentage or value.
                string[] strLinha = new string[] {I.CodBarra, I.Descricao, I.Unidade, 
                                          I.Qtde.ToString(SOLNOREN.VDA.fnc.RetMascara(Global.par.Geral.DigitsQtde)), 
                                          I.PrecoVend.ToString(SOLNOREN.VDA.fnc.RetMascara(Global.par.Geral.DigitsPrecoVenda)), 
                                          I.Desconto.PercDescUnitario.ToString(SOLNOREN.VDA.fnc.RetMascara(Global.par.Geral.DigitsPercentual)),
                                          I.TotalItem.ToString(SOLNOREN.VDA.fnc.RetMascara(Global.par.Geral.DigitsValor))};

                // Each AddItems call raises OnBeforeAddItem, which marks the new row as checked.
                lstItens.AddItems(strLinha);
            }
        }

        private List<Draberix.Solus.mdImpRemota> PortaImpressao(int aCodProd)
        {
            Draberix.Solus.bsImpRemota bs = new Draberix.Solus.bsImpRemota(Global.db);

            // Remote printers are looked up by product code and idOrigem; the third argument is
            // passed as 0.
            List<Draberix.Solus.mdImpRemota> oArrImpView = bs.getImpRemota(aCodProd, idOrigem, 0);

            return oArrImpView;
        }

        /// <summary>
        /// Does nothing when aCodPedido is 0. Items are appended to arrDetalhesItens, so a second
        /// call adds that order's items after the first order's items.
        /// </summary>
        public void CarregaItens(int aCodPedido, string strNomeCliente)
        {
            if (aCodPedido != 0)
            {
                Text = string.Format("Detalhes dos itens do pedido n. {0} - [ {1} ]", aCodPedido, strNomeCliente);

                // The order header is read only for its discount and surcharge percentages, which
                // decide TipoAcrescimo below.
                string strSQLPedido = "SELECT PERDESC, PERACRES FROM PEDIDO WHERE CODPEDIDO = " + aCodPedido.ToString();

                DataSet dsPedido = Global.db.AsDataset(strSQLPedido, "PEDIDO");

                string strSQLItens = "SELECT * FROM PEDIDOITEM WHERE CODPEDIDO = " + aCodPedido.ToString();

                DataSet dsItens = Global.db.AsDataset(strSQLItens, "PEDIDOITEM");

                // If there is no table or no item row, the list is left as it was, because
                // AtualizaListview is not called.
                if (dsItens.Tables.Count > 0)
                {
                    if (dsItens.Tables[0].Rows.Count > 0)
                    {
                        for (int L = 0; L <= dsItens.Tables[0].Rows.Count - 1; L++)
                        {
                            VDA.cls_PedidoPropostaItem P = new VDA.cls_PedidoPropostaItem(Global.db, Global.dbu);
                            P.CodBarra = ConvertValue.ToString("CODBARRA", L, dsItens);
                            P.CodPedidoPropostaItem = ConvertValue.ToInt("CODPEDIDOITEM", L, dsItens);
                            P.CodPedidoProposta = ConvertValue.ToInt("CODPEDIDO", L, dsItens);
                            P.CodGenero = ConvertValue.ToInt("CODGENERO", L, dsItens);
                            P.CodGrupo = ConvertValue.ToInt("CODGRUPO", L, dsItens);
                            P.CodSubGrupo = ConvertValue.ToInt("CODSUBGRUPO", L, dsItens);
                            P.CodVendedor = ConvertValue.ToInt("CODVENDEDOR", L, dsItens);
                            P.Custo = ConvertValue.ToDecimal("PRECOCUST", L, dsItens);
                            P.Descricao = ConvertValue.ToString("DESCRICAO", L, dsItens);
                            // Stock here and DESCRNF below are each read from CDPRODUTOS by bar
                            // code, so every item row costs extra queries.
                            P.EstoqueAtual = Global.db.SQL("SELECT ESTOATU FROM CDPRODUTOS WHERE CODBARRA = " + Global.dbu.QuotedStr(P.CodBarra)).ToDecimal();
                            P.Obs = ConvertValue.ToString("OBS", L, dsItens);
                            P.PercAcrescimo = ConvertValue.ToDecimal("PERACRES", L, dsItens);
                            P.PrecoVend = ConvertValue.ToDecimal("PRECOVEND", L, dsItens);
                            P.PrecoVendOrig = ConvertValue.ToDecimal("PRECOVENDORIG", L, dsItens);
                            P.Qtde = ConvertValue.ToDecimal("QTDE", L, dsItens);
                            // QtdeAnterior starts equal to the stored quantity.
                            P.QtdeAnterior = ConvertValue.ToDecimal("QTDE", L, dsItens);
                            P.Status = "A";
                            P.Unidade = ConvertValue.ToString("UNIDADE", L, dsItens);
                            P.TotalItem = ConvertValue.ToDecimal("TOTALITEM", L, dsItens);
                            P.VlrAcrescimo = ConvertValue.ToDecimal("VLRACRES", L, dsItens);
                            P.Desconto.PercDescUnitario = ConvertValue.ToDecimal("PERDESC", L, dsItens);

                            // Only TotalItem is truncated, so the list shows the truncated total
                            // while the price and quantity keep their stored values.
                            if (Global.par.Vendas.Truncar_Vlr_Prod)
                            {
                                P.TotalItem = Global.TruncarValor(P.TotalItem);
                            }
                            
                            decimal PerDesc = 0, PerAcr = 0;

                            // The header is reread on every pass and yields the same two values
                            // for every item.
                            if(dsPedido.Tables.Count > 0)
                            {
                                if(dsPedido.Tables[0].Rows.Count > 0)
                                {
                                    PerDesc = ConvertValue.ToDecimal("PERDESC", dsPedido);
                                    PerAcr = ConvertValue.ToDecimal("PERACRES", dsPedido);
                                }
                            }
                            
                            // The header surcharge wins over the item's own surcharge. For
                            // example, header PERACRES 5 gives "G"; header 0 with item PERACRES 2
                            // gives "I"; both 0 gives "N".
                            P.TipoAcrescimo = PerAcr != 0 ? "G" : P.PercAcrescimo != 0 ? "I" : "N"; 

                            // The product copy mirrors the item fields set above, plus the printer
                            // list and the server time.
                            P.Produto = new Draberix.Solus.Prod();

                            P.Produto.CodBarra = P.CodBarra;
                            P.Produto.CodGenero = P.CodGenero;
                            P.Produto.CodGrupo = P.CodGrupo;
                            P.Produto.CodSubGrupo = P.CodSubGrupo;
                            P.Produto.CodVendedor = P.CodVendedor;
                            P.Produto.Custo = P.Custo;
                            P.Produto.Descricao = P.Descricao;
                            P.Produto.DescricaoPDV = Global.db.SQL("SELECT DESCRNF FROM CDPRODUTOS WHERE CODBARRA = " + Global.dbu.QuotedStr(P.CodBarra)).ToString();
                            P.Produto.DtHrAtual = Global.db.DateTimeServer();
                            P.Produto.ImpRemota = PortaImpressao(P.CodProd);
                            P.Produto.Estoque = P.EstoqueAtual;
                            P.Produto.Obs = P.Obs;
                            P.Produto.Qtde = P.Qtde;
                            P.Produto.Unidade = P.Unidade;
                            P.Produto.VlrTotal = P.TotalItem;
                            P.Produto.VlrVenda = P.PrecoVend;

                            arrDetalhesItens.Add(P);

                        }

                        AtualizaListview();
                    }
                }
            }
        }

        private bool PreencheRetorno()
        {
            foreach (ListViewItem I in lstItens.Items)
            {
                if (I.Checked)
                {
                    if (arrRetorno == null)
                    {
                        arrRetorno = new List<VDA.cls_PedidoPropostaItem>();
                    }

                    // Each checked row takes the item at its own position (the rows are built in
                    // the order of arrDetalhesItens), so rows that share a bar code each return
                    // their own item.
                    SOLNOREN.VDA.cls_PedidoPropostaItem P = arrDetalhesItens[I.Index];

                    // Turns the stored total back into its value before discount and surcharge.
                    // For example, TotalItem 90, TotalDesconto 10 and VlrAcrescimo 5 give 95. The
                    // object in arrDetalhesItens is changed in place, but the row text keeps the
                    // old total.
                    P.TotalItem = P.TotalItem + P.Desconto.TotalDesconto - P.VlrAcrescimo;
                    arrRetorno.Add(P);
                }
            }

            // True only when at least one row was checked.
            return arrRetorno != null && arrRetorno.Count > 0;
        }

        private bool CanImport()
        {
            // With price tables in use, an import is allowed only into an order that has no items
            // yet.
            if (Global.par.Vendas.UsaTabPrecos)
            {
                 return QtdeItensPedido == 0;
            }
            else
            {
                return true;
            }
        }

        public override void ToConfirm()
        {
            // CanImport is checked first, so a refused import collects no items and leaves
            // arrRetorno untouched.
            if (CanImport())
            {
                if (PreencheRetorno())
                {
                    base.ToConfirm();
                }
                else
                {
                    Msg.Warning("É necessário que esteja pelo menos 1 item selecionado. Favor verificar!");
                } 
            }
            else
            {
                if (Global.par.Vendas.UsaTabPrecos)
                {
                    string aMsg = "Não é permitido importar itens para o pedido atual quando o sistema está trabalhando com tabelas de preço e o pedido atual já contém itens adicionados. Primeiro exclua os itens do pedido atual antes de realizar a importação.";
                    Msg.Warning(aMsg);
                }
            }
        }

        private void mdfImportarItensCliente_Load(object sender, EventArgs e)
        {
            // Sets the same button texts as InitializeComponent, after it has run.
            this.btnConfirmar.Text = "Importar os itens selecionados para o pedido atual F3";
            this.btnCancelar.Text = "Fechar F4";
        }

        private void mnConsultarItem_Click(object sender, EventArgs e)
        {
            ConsultarItem();
        }

        private void mnMarcarDesmarcarTodos_Click(object sender, EventArgs e)
        {
            // The flag flips, and then every row gets the new state. Checking or unchecking single
            // rows does not change the flag.
            blnMarcados = !blnMarcados;

            foreach (ListViewItem I in lstItens.Items)
            {
                I.Checked = blnMarcados;
            }
        }

        private void lstItens_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marking the key handled keeps the list view from doing its own Enter handling.
                e.Handled = true;
                ConsultarItem();
            }
        }

        private void lstItens_OnBeforeAddItem(ref ListViewItem newItem)
        {
            // Every row starts checked, so by default all items of the order are imported.
            newItem.Checked = true;
        }
    }
}
