/*
 * Builds an assembly: one order item split into up to eight fractional parts, each a product that
 * must allow fractioning. Every product added by code, search dialog or load replay is appended to
 * an in-memory list of parts. The list then gets new shares from the part count, the parts are
 * repriced by the configured assembly mode, and the list view and total label are rebuilt from it.
 * Observations and complements edited on a part feed back into that part's price before repricing.
 * On confirm, with at least two parts, each part becomes an assembly order item appended to the
 * shared pedido object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Models;
using Draberix.Solus;
using Draberix.Solus.Data;
using Draberix.Controls;
using Draberix.Dialog;

namespace SOLNOREN.PedidoDelivery
{
    public class frmMontagemItem : mdlBaseEdit
    {
        /// <summary>
        /// idx is kept for the load-time lookup of this assembly's order items, and idOrigem is
        /// passed to every product lookup. StatusForm starts as Inserting, so the replay in
        /// frmMontagemItem_Load runs only if a caller switches it to Editing before the form loads.
        /// </summary>
        public frmMontagemItem(Int32 idx , Int32 idOrigem)
        {
            this.InitializeComponent();
            base.StatusForm = enmStatusForm.Inserting;
            this.Idxmontagem = idx;
            this.idOrigem = idOrigem;
        }

        /// <summary>
        /// Assembly id matched against each order item's IDMONTAGEM when the form loads in editing
        /// mode.
        /// </summary>
        public Int32 Idxmontagem;

        /// <summary>
        /// Passed to FindProd both in the interactive lookup and when the confirmed parts are
        /// turned into order items.
        /// </summary>
        private Int32 idOrigem;
        private Label lblValorMontagem;
        private GroupBox gbItens;
        private Panel pnItensPedido;
        protected kcmListview lstItens;
        private Panel panel1;
        private Button btnExcluir;
        private Button btnPesquisarProduto;
        private kcmTextBox txtCodBarra;
        private Label label4;
        private Label lblFracao;
        /// <summary>
        /// Set only in adicionaProdutosAoBsPedido, by parsing lblValorMontagem's text back, so it
        /// holds the value as shown with two decimals.
        /// </summary>
        public decimal VlrTotalMontagem { get; set; }

        /// <summary>
        /// One value per part count from 1 to 8; identificaTipoMontagem picks it and
        /// encontraQuantidade turns it into each part's share.
        /// </summary>
        private enum TiposMontagem  {Um,Meio,UmTerco,UmQuarto,UmQuinto,UmSexto,UmSetimo,UmOitavo};
        /// <summary>
        /// Order that receives the assembled items on confirm; in editing mode its existing items
        /// are also the source from which the parts are rebuilt.
        /// </summary>
        public bsPEDIDO pedido = new bsPEDIDO(Global.db, Global.sqlAst);
        /// <summary>
        /// One part of the assembly. QTDE is its share of the whole item, PRECOVEND the unit price
        /// used for pricing, PRECOPROPRIO the part's own price (product plus complements) and
        /// PRECOTOTAL the unit price times the share.
        /// </summary>
        private class ItensMontagem
        {
            private string _CODBARRA = "";
            private decimal _QTDE = decimal.Zero;
            private decimal _PRECOVEND = decimal.Zero;
            private decimal _PRECOTOTAL = decimal.Zero;
            private string _OBS = "";
            private Int32 _CODGENERO = 0;
            private Int32 _CODGRUPO = 0;
            private List<ItensMontagemComplemento> _Complementos = new List<ItensMontagemComplemento>();

            public ItensMontagem() { }
            public ItensMontagem(string _CODBARRA, decimal _QTDE, decimal _PRECOVEND, decimal _PRECOTOTAL, string _OBS, Int32 _CODGENERO, Int32 _CODGRUPO, List<ItensMontagemComplemento> _Complementos)
            {
                this._CODBARRA = _CODBARRA;
                this._QTDE = _QTDE;
                this._PRECOVEND = _PRECOVEND;
                this._PRECOTOTAL = _PRECOTOTAL;
                this._OBS = _OBS;
                this._CODGENERO = _CODGENERO;
                this._CODGRUPO = _CODGRUPO;
                // A null complement list becomes an empty one, so the share update and the price
                // sums can iterate it without a null check.
                this._Complementos = _Complementos ?? new List<ItensMontagemComplemento>();
                // The part's own price starts equal to PRECOVEND; the highest and lowest modes may
                // later overwrite PRECOVEND but read this value. The parameterless constructor
                // leaves it at zero.
                this.PRECOPROPRIO = _PRECOVEND;
            }
            public decimal PRECOPROPRIO { get; set; }
            public string CODBARRA
            {
                get { return _CODBARRA; }
                set { _CODBARRA = value; }
            }
            public decimal QTDE
            {
                get { return _QTDE; }
                set { _QTDE = value; }
            }
            public decimal PRECOVEND
            {
                get { return _PRECOVEND; }
                set { _PRECOVEND = value; }
            }
            public decimal PRECOTOTAL
            {
                get { return _PRECOTOTAL; }
                set { _PRECOTOTAL = value; }
            }
            public string OBS
            {
                get { return _OBS; }
                set { _OBS = value; }
            }
            public Int32 CODGENERO
            {
                get { return _CODGENERO; }
                set { _CODGENERO = value; }

            }
            public Int32 CODGRUPO
            {
                get { return _CODGRUPO; }
                set { _CODGRUPO = value; }

            }
            public List<ItensMontagemComplemento> Complementos
            {
                get { return _Complementos; }
                set { _Complementos = value; }
            }
        }

        /// <summary>
        /// In-memory copy of a bsPEDIDOITEMCOMPLEMENTO's fields; ConverteMontagemParaBase and
        /// ConverteBaseParaMontagem copy between the two field by field.
        /// </summary>
        private class ItensMontagemComplemento
        {
            public Int32 CODPEDIDOITEMCOMPLEMENTO {get; set;}           
            public Int32 CODPEDIDOITEM { get; set; }
            public string CODBARRA { get; set; }
            public decimal QUANTIDADE {get; set;}
            public decimal PRECO { get; set; }
            public decimal PRECOTOTAL { get; set; }
            public string DESCRICAO { get; set; }

            public ItensMontagemComplemento() { }
        
        }
        /// <summary>
        /// Parts in display order. Row indices of lstItens are used directly as indices into this
        /// list, so both must keep the same order.
        /// </summary>
        private List<ItensMontagem > LstItensMontagem = new List< ItensMontagem>();
        

        private IContainer components = null;

        /// <summary>
        /// With an empty code it opens the product search dialog and returns null if the dialog is
        /// cancelled. Otherwise it fills a new Prod through FindProd.BuscaProduto. rotinaAddProduto
        /// treats an empty CodBarra on the result as not found.
        /// </summary>
        Prod pesquisaProduto(string codbarra)
        {
            Prod pm;
            FindProd FindThis;

            if (codbarra == "") 
            {
                frmPesqProduto pcod = new frmPesqProduto(new frmPesqProdutoParameters()
                {
                    TipoEstoque = Global.par.Vendas.IdCdTipoEstoque,
                    MostraPrecoCusto = false,
                    MostraProdutosInativos = false,
                    MostraEstatistica = false
                });

                if (pcod.Confirmed())
                {
                    // The ID chosen in the dialog becomes the code handed to BuscaProduto below.
                    codbarra = pcod.ID.ToString();
                }
                else return null;
            }

            pm = new Prod();
            FindThis = new FindProd(Global.db, Global.dbu, false, idOrigem, Global.par.Geral.TipoImpRemota);
            FindThis.BuscaProduto(ref pm, codbarra);

            return pm;
        }

        /// <summary>
        /// Maps the part count to a share mode. Counts outside 1 to 8, such as 0 after the last
        /// part is removed, leave every share as it was.
        /// </summary>
        private void identificaTipoMontagem(int qtdeitens)
        {
            if (qtdeitens > 0 && qtdeitens < 9)
            {
                switch (qtdeitens)
                {
                    case 1: //Mesmo Preco                        
                        encontraQuantidade(TiposMontagem.Um);
                        break;
                    case 2: //Mesmo Preco
                        encontraQuantidade(TiposMontagem.Meio);
                        break;
                    case 3: //Mesmo Preco
                        encontraQuantidade(TiposMontagem.UmTerco);
                        break;
                    case 4: //Mesmo Preco
                        encontraQuantidade(TiposMontagem.UmQuarto);
                        break;
                    case 5: //Mesmo Preco
                        encontraQuantidade(TiposMontagem.UmQuinto);
                        break;
                    case 6: //Mesmo Preco
                        encontraQuantidade(TiposMontagem.UmSexto);
                        break;
                    case 7: //Mesmo Preco
                        encontraQuantidade(TiposMontagem.UmSetimo);
                        break;
                    case 8: //Mesmo Preco
                        encontraQuantidade(TiposMontagem.UmOitavo);
                        break;
                }
            }
        }

        /// <summary>
        /// Gives each part the share for the current count, then updates its complements. Where a
        /// third, sixth or seventh does not fit in three decimals, some parts get one thousandth
        /// more so the shares add up to exactly 1.000.
        /// </summary>
        private void encontraQuantidade(TiposMontagem MontagemEscolhida)
        {
            if (LstItensMontagem.Count > 0)
            {
                switch (MontagemEscolhida)
                {
                    case TiposMontagem.Um:
                        for (int i = 0; i < LstItensMontagem.Count;i++ )
                        {
                            LstItensMontagem[i].QTDE =  decimal.One;
                            AtualizaQuantidadeComplemento(i);
                        }
                        break;
                    case TiposMontagem.Meio:
                        for (int i = 0; i < LstItensMontagem.Count; i++)
                        {
                            // Halves, quarters, fifths and eighths are exact in three decimals, so
                            // these cases need no adjustment.
                            LstItensMontagem[i].QTDE = 0.5000M;
                            AtualizaQuantidadeComplemento(i);
                        }
                        break;
                    case TiposMontagem.UmTerco:
                        for (int i = 0; i < LstItensMontagem.Count; i++)
                        {
                            // The third part takes the extra thousandth: 0.333 + 0.333 + 0.334 =
                            // 1.000.
                            if (i == 2)
                            {
                                LstItensMontagem[i].QTDE = 0.334M;
                                AtualizaQuantidadeComplemento(i);
                            }
                            else
                            {
                                LstItensMontagem[i].QTDE = 0.333M;
                                AtualizaQuantidadeComplemento(i);
                            }
                        }
                        break;
                    case TiposMontagem.UmQuarto:
                        for (int i = 0; i < LstItensMontagem.Count; i++)
                        {
                            LstItensMontagem[i].QTDE = 0.25M;
                            AtualizaQuantidadeComplemento(i);
                        }
                        break;
                    case TiposMontagem.UmQuinto:
                        for (int i = 0; i < LstItensMontagem.Count; i++)
                        {
                            LstItensMontagem[i].QTDE = 0.2M;
                            AtualizaQuantidadeComplemento(i);
                        }
                        break;
                    case TiposMontagem.UmSexto:
                        for (int i = 0; i < LstItensMontagem.Count; i++)
                        {
                            // The first two parts get 0.166 and the other four 0.167: 0.332 +
                            // 0.668 = 1.000.
                            if (i < 2)
                            {
                                LstItensMontagem[i].QTDE = 0.166M;
                                AtualizaQuantidadeComplemento(i);
                            }
                            else
                            {
                                LstItensMontagem[i].QTDE = 0.167M;
                                AtualizaQuantidadeComplemento(i);
                            }
                        }
                        break;
                    case TiposMontagem.UmSetimo:
                        for (int i = 0; i < LstItensMontagem.Count; i++)
                        {
                            // Only the first part gets 0.142 and the other six 0.143: 0.142 +
                            // 0.858 = 1.000.
                            if (i < 1)
                            {
                                LstItensMontagem[i].QTDE = 0.142M;
                                AtualizaQuantidadeComplemento(i);
                            }
                            else
                            {
                                LstItensMontagem[i].QTDE = 0.143M;
                                AtualizaQuantidadeComplemento(i);
                            }
                        }
                        break;
                    case TiposMontagem.UmOitavo:
                        for (int i = 0; i < LstItensMontagem.Count; i++)
                        {
                            LstItensMontagem[i].QTDE = 0.125M;
                            AtualizaQuantidadeComplemento(i);
                        }
                        break; 
                }
            }
        }

        /// <summary>
        /// Copies the part's share into each complement and recomputes its total. For example,
        /// share 0.5 and complement price 4.00 give a complement total of 2.00. It must run after
        /// every change to QTDE.
        /// </summary>
        private void AtualizaQuantidadeComplemento(int index)
        {
            LstItensMontagem[index].Complementos.ForEach(x =>
            {
                x.QUANTIDADE = LstItensMontagem[index].QTDE;
                x.PRECOTOTAL = LstItensMontagem[index].QTDE * x.PRECO;
            });
        }

        /// <summary>
        /// A product whose code is blank after Trim is ignored. The part's unit price is the
        /// product's sale price plus the unweighted sum of its complement prices: 30.00 with
        /// complements of 2.00 and 3.00 gives 35.00. PRECOTOTAL starts at zero and is filled in
        /// later by calculaDeAcordoComTipoMontagem.
        /// </summary>
        private void addProdutoEscohido(Prod TheChoosedOne,string OBS, List<ItensMontagemComplemento> complementos)
        {
            if (TheChoosedOne.CodBarra.Trim() != "")
            {

                decimal precovend = TheChoosedOne.VlrVenda;
                precovend += complementos != null ? complementos.Sum(x => x.PRECO) : decimal.Zero;

                LstItensMontagem.Add(new ItensMontagem(TheChoosedOne.CodBarra, TheChoosedOne.Qtde, precovend, decimal.Zero, OBS, TheChoosedOne.CodGenero, TheChoosedOne.CodGrupo, complementos));
                
                // Adding a part changes every part's share. Going from 2 to 3 parts moves the
                // shares from 0.5 each to 0.333, 0.333 and 0.334. This also replaces the quantity
                // taken from the product.
                identificaTipoMontagem(LstItensMontagem.Count);
            }

        }

        /// <summary>
        /// Rebuilds every row from LstItensMontagem in order, with one CDPRODUTOS query per part
        /// for its description and catalog price. The price column shows catalog price plus
        /// complement prices, not PRECOVEND, so in the highest or lowest mode it still shows the
        /// part's own price.
        /// </summary>
        private void addListView()
        {
            lstItens.Items.Clear();

            if (LstItensMontagem.Count > 0)
            {
                foreach (ItensMontagem x in LstItensMontagem)
                {
                    // The code goes through QuotedStr before it is concatenated into the SQL text.
                    DataSet bd = Global.db.AsDataset("SELECT DESCRNF, PRECOVEND FROM CDPRODUTOS WHERE CODBARRA = " + Global.dbu.QuotedStr(x.CODBARRA)); ;

                    decimal v = ConvertValue.ToDecimal("PRECOVEND", bd);
                    // If Complementos were null, p would be null, so the lifted sum v + p is null
                    // and the ?? below makes the price shown 0.00.
                    decimal? p = x.Complementos?.Sum(y => y.PRECO);
                    decimal val = 0;
                    val = (v + p) ?? 0;

                    // Argument order must match the columns created in addColumns; prices are
                    // shown with two decimals in the current culture.
                    lstItens.AddItems(x.CODBARRA, ConvertValue.ToString("DESCRNF", bd), x.OBS, val.ToString("#,##0.00"), ConvertValue.ToString(x.QTDE),x.PRECOTOTAL.ToString("#,##0.00"));
                    bd.Dispose();
                }
            }

        }

        /// <summary>
        /// Clear removes columns as well as rows, so the columns are created again before each
        /// rebuild. The second argument names the field used by setField, for example "OBS" in
        /// preencheObs.
        /// </summary>
        private void addColumns()
        {
            lstItens.Clear();
            lstItens.AddColumn("Cód. Barra", "CODBARRA", 95);
            lstItens.AddColumn("Descrição", "DESCRNF", 220);
            lstItens.AddColumn("Obs", "OBS", 220);
            lstItens.AddColumn("Preço de venda", "PRECOVEND", 95);
            lstItens.AddColumn("Qtde", "QTDE", 65);
            lstItens.AddColumn("Preço total", "PRECOTOTAL",95);
        }

        /// <summary>
        /// Shared add path for Enter, F9, the search button and the load-time replay. The order is
        /// lookup, fractioning check, not-found check, eight-part limit, then add, rebuild columns,
        /// price, rebuild list. Pricing must follow the add because shares depend on the count, and
        /// the list comes last because it shows PRECOTOTAL.
        /// </summary>
        private void rotinaAddProduto(string codbarra, string OBS, List<ItensMontagemComplemento> complementos)
        {
            Prod prd = pesquisaProduto(codbarra);

            // A cancelled search returns here without updating the parts label.
            if (prd == null) return;
            
            // Products that cannot be split are refused before the limit check, and the method
            // returns without updating the parts label.
            if (!prd.Flags.PermiteFracionar)
            {
                Msg.Information("Este produto não permite fracionar portanto não será adicionado à montagem!");
                txtCodBarra.Clear();
                return;
            }
            
            if (prd.CodBarra != "")
            {
                // Eight is the largest count encontraQuantidade has shares for; a ninth part would
                // be left with no share assigned.
                if (LstItensMontagem.Count < 8)
                {
                    addProdutoEscohido(prd, OBS, complementos);
                    addColumns();
                    calculaDeAcordoComTipoMontagem();
                    addListView();

                    txtCodBarra.Clear();
                    txtCodBarra.Select();
                }
                else Msg.Information("Não é possível realizar uma montagem superior a 8 partes");
            }
            else
            {
                Msg.Information("Produto não encontrado!");                
                txtCodBarra.Clear();
            }
            
            // Runs after a successful add as well as after the not-found and over-limit messages.
            lblFracao.Text = LstItensMontagem.Count.ToString() + " Partes";
        }

        /// <summary>
        /// After confirmation it removes the part from the list and the row from the view at the
        /// same index, then recomputes shares for the remaining count. Removing one of three parts
        /// leaves two parts at 0.5 each.
        /// </summary>
        private void excluiItensSelecionados(int selectedindex)
        {

            if (selectedindex > -1)
            {
                if (Msg.Question("Ter certeza que deseja remover este item?"))
                {
                    LstItensMontagem.RemoveAt(selectedindex);
                    lstItens.Items.RemoveAt(selectedindex);
                    identificaTipoMontagem(LstItensMontagem.Count);
                }
            }


        }

        /// <summary>
        /// Deletes the given row, then rebuilds columns, prices and rows. If parts remain, focus
        /// moves to the last row so Delete can be pressed again. Any exception ends the routine
        /// silently.
        /// </summary>
        private void rotinaExcluirItem(int selectedindex)
        {
            
            try
            {
                // A row must be selected even though the index is passed in.
                if (lstItens.SelectedItems.Count > 0)
                {
                    if (selectedindex > -1)
                    {
                        excluiItensSelecionados(selectedindex);

                        addColumns();
                        calculaDeAcordoComTipoMontagem();
                        addListView();

                        txtCodBarra.Clear();
                        txtCodBarra.Select();
                        if (LstItensMontagem.Count > 0)
                        {
                            int last = LstItensMontagem.Count - 1;
                            lstItens.Select();
                            lstItens.Items[last].Selected = true;
                            lstItens.Items[last].Focused = true;
                        }
                    }
                    lblFracao.Text = LstItensMontagem.Count.ToString() + " Partes";
                }
                else Msg.Warning("Selecione um item para excluir!");
            }
            catch { }
        }

        /// <summary>
        /// Enter adds the trimmed code; an empty code opens the search dialog through
        /// pesquisaProduto.
        /// </summary>
        private void txtCodBarra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                rotinaAddProduto(txtCodBarra.Text.Trim(), "", null);
            }
        }

        private void txtCodBarra_Leave(object sender, EventArgs e)
        {
        }

        private void btnPesquisarProduto_Click(object sender, EventArgs e)
        {
            rotinaAddProduto("", "", null);
        }

        /// <summary>
        /// MultiSelect is off, so SelectedIndices[0] is the only selected row.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstItens.SelectedItems.Count > 0)
                    rotinaExcluirItem(lstItens.SelectedIndices[0]);
                else Msg.Warning("Selecione um item para excluir!");
            }
            catch { }
        }

        /// <summary>
        /// With no selection, SelectedIndices[0] throws and the empty catch ignores the key.
        /// </summary>
        private void lstItens_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {
                if (e.KeyCode == Keys.Delete)
                    rotinaExcluirItem(lstItens.SelectedIndices[0]);

            }
            catch { }

            
        }

        /// <summary>
        /// Prices every part according to the configured mode. In sum mode, each part pays its own
        /// price times its share. In highest or lowest mode, every part is repriced at the single
        /// highest or lowest of the parts' own prices (PRECOPROPRIO) before being multiplied by its share.
        /// </summary>
        private void calculaDeAcordoComTipoMontagem()
        {
            // Exceptions are swallowed, so totals and the label keep whatever values were assigned
            // before the failure.
            try
            {
                switch (Global.par.Vendas.PedidoTipoMontagemItem)
                {
                    // Each part pays its own unit price times its share. Example: 35.00 and 28.00
                    // at 0.5 each give 17.50 + 14.00 = 31.50. Three parts of 30.00 give 9.99 +
                    // 9.99 + 10.02 = 30.00.
                    case Draberix.Solus.Param.enmTipoMontagem.SomaPrecoEQuantidade:
                        // With no parts, this mode leaves the label unchanged.
                        if (LstItensMontagem.Count > 0)
                        {
                            decimal total = decimal.Zero;
                            decimal resultparcial = decimal.Zero;

                            for (int i = 0; i < LstItensMontagem.Count; i++)
                            {
                                resultparcial = (LstItensMontagem[i].PRECOVEND * LstItensMontagem[i].QTDE);

                                total += resultparcial;

                                // The stored part total is rounded to two decimals, but the label
                                // total above adds the unrounded products.
                                LstItensMontagem[i].PRECOTOTAL = ConvertValue.ToDecimal(resultparcial, enmCalcType.Currency, 2);
                            }

                            lblValorMontagem.Text = total.ToString("#,##0.00");
                        }
                        break;
                    case Draberix.Solus.Param.enmTipoMontagem.PrecoMaior:
                        // GetRange returns a separate list of the same part objects, so sorting it
                        // does not reorder LstItensMontagem and its rows, while writes through
                        // those objects still reach the parts.
                        List<ItensMontagem> lstmaior = LstItensMontagem.GetRange(0, LstItensMontagem.Count);
                        decimal vlrmaior = decimal.Zero;
                        decimal novovalortotal = decimal.Zero;

                        if (lstmaior.Count > 0)
                        {
                            // Descending by own price, so the first entry is the highest. Own
                            // prices 40.00 and 30.00 at 0.5 each give 20.00 + 20.00 = 40.00.
                            lstmaior.Sort((a, b) => b.PRECOPROPRIO.CompareTo(a.PRECOPROPRIO)); //ordena
                            vlrmaior = lstmaior[0].PRECOPROPRIO;

                            foreach (var item in LstItensMontagem)
                            {
                                // PRECOVEND is overwritten with the shared price. Any later
                                // recalculation starts from PRECOPROPRIO, each product's
                                // own price.
                                item.PRECOTOTAL = vlrmaior * item.QTDE;
                                item.PRECOVEND = vlrmaior;
                                // The label total sums rounded values, while PRECOTOTAL itself
                                // keeps the unrounded product.
                                novovalortotal += ConvertValue.ToDecimal(item.PRECOTOTAL, enmCalcType.Currency, 2);
                            }
                        }
                        // With no parts this shows 0,00.
                        lblValorMontagem.Text = novovalortotal.ToString("#,##0.00");
                        break;
                    case Draberix.Solus.Param.enmTipoMontagem.PrecoMenor:
                        List<ItensMontagem> lstmenor = LstItensMontagem.GetRange(0, LstItensMontagem.Count);
                        decimal vlrmenor = decimal.Zero;
                        decimal novovalortotalmenor = decimal.Zero;

                        if (lstmenor.Count > 0)
                        {
                            // Ascending by own price, so the first entry is the lowest. Own prices
                            // 40.00 and 30.00 at 0.5 each give 15.00 per part.
                            lstmenor.Sort((a, b) => a.PRECOPROPRIO.CompareTo(b.PRECOPROPRIO)); //ordena
                            vlrmenor = lstmenor[0].PRECOPROPRIO;

                            foreach (var item in LstItensMontagem)
                            {
                                item.PRECOTOTAL = vlrmenor * item.QTDE;
                                item.PRECOVEND = vlrmenor;
                                novovalortotalmenor += ConvertValue.ToDecimal(item.PRECOTOTAL, enmCalcType.Currency, 2);
                            }
                        }
                        // Shows the lowest unit price itself. Because the shares always add up to
                        // 1.000, this equals the summed part totals apart from per-part rounding.
                        lblValorMontagem.Text = vlrmenor.ToString("#,##0.00");
                        break;
                }
                

                
            }
            catch { }
            
        }

        /// <summary>
        /// Adds up PRECOTOTAL and compares the sum with the desired price. If they differ, it adds
        /// 0.01 to one part at a time, starting with the last and wrapping to the end after the
        /// first. Example: desired 30.00 and total 29.98 give a difference of 0.02, which goes to
        /// the last two parts. The loop stops only when the difference reaches exactly zero.
        /// </summary>
        private void analisaEcorrigePreco(decimal PrecoDesejado)
        {
            try
            {
                if (LstItensMontagem.Count > 0)
                {
                    decimal total=decimal.Zero;
                    foreach (var item in LstItensMontagem)
                    {
                        total += item.PRECOTOTAL;
                    }
                    // The equality test uses the full total, while the difference below uses the
                    // total truncated to two decimals.
                    if (PrecoDesejado == total) return;
                    

                    decimal dif = PrecoDesejado - ConvertValue.Trunc(total, 2);
                    int idx = LstItensMontagem.Count - 1;

                    

                    while (dif != decimal.Zero)
                    {
                        LstItensMontagem[idx].PRECOTOTAL += 0.01M;
                        dif -= 0.01M;

                        if (idx > 0)
                            idx--;
                        else idx = LstItensMontagem.Count - 1;

                    }
                }
            }
            catch { }

            
        }

        /// <summary>
        /// Only in Editing status, this rebuilds the parts from pedido. Matching items are
        /// collected first, then pedido's item list is replaced by an empty one that confirm
        /// appends to. Each item is replayed through rotinaAddProduto, so the product is looked up
        /// again at its current price, must still allow fractioning, and gets shares from the new
        /// count rather than its stored quantity.
        /// </summary>
        private void frmMontagemItem_Load(object sender, EventArgs e)
        {
            if (base.StatusForm == enmStatusForm.Editing)
            {
                var items = pedido.PedidoItens.FindAll(match => match.Tab.IDMONTAGEM == this.Idxmontagem);
                pedido.PedidoItens = new List<bsPEDIDOITEM>();
                foreach (var row in items)
                {
                    List<ItensMontagemComplemento> complementos = ConverteBaseParaMontagem(row.Tab.PEDIDOITEMCOMPLEMENTOS);
                    rotinaAddProduto(row.Tab.CODBARRA, row.Tab.OBS, complementos);
                }
            }

            txtCodBarra.Select();
        }

        /// <summary>
        /// Creates a new bsPEDIDOITEMCOMPLEMENTO for each complement and copies every field across.
        /// </summary>
        private List<bsPEDIDOITEMCOMPLEMENTO> ConverteMontagemParaBase(List<ItensMontagemComplemento> complemento)
        {
            List<bsPEDIDOITEMCOMPLEMENTO> complementos = new List<bsPEDIDOITEMCOMPLEMENTO>();
            foreach (var c in complemento)
            {
                bsPEDIDOITEMCOMPLEMENTO complementoTemp = new bsPEDIDOITEMCOMPLEMENTO(Global.db, Global.sqlAst);
                complementoTemp.Tab.CODBARRA = c.CODBARRA;
                complementoTemp.Tab.CODPEDIDOITEM = c.CODPEDIDOITEM;
                complementoTemp.Tab.CODPEDIDOITEMCOMPLEMENTO = c.CODPEDIDOITEMCOMPLEMENTO;
                complementoTemp.Tab.PRECO = c.PRECO;
                complementoTemp.Tab.PRECOTOTAL = c.PRECOTOTAL;
                complementoTemp.Tab.QUANTIDADE = c.QUANTIDADE;
                complementoTemp.Tab.DESCRICAO = c.DESCRICAO;

                complementos.Add(complementoTemp);
            }
            return complementos;
        }

        /// <summary>
        /// Reverse of ConverteMontagemParaBase, producing fresh in-memory complements.
        /// </summary>
        private List <ItensMontagemComplemento> ConverteBaseParaMontagem(List<bsPEDIDOITEMCOMPLEMENTO> complemento)
        {
            List<ItensMontagemComplemento> complementos = new List<ItensMontagemComplemento>();
            foreach (var c in complemento)
            {
                ItensMontagemComplemento complementoTemp = new ItensMontagemComplemento();
                complementoTemp.CODBARRA = c.Tab.CODBARRA;
                complementoTemp.CODPEDIDOITEM = c.Tab.CODPEDIDOITEM;
                complementoTemp.CODPEDIDOITEMCOMPLEMENTO = c.Tab.CODPEDIDOITEMCOMPLEMENTO;
                complementoTemp.PRECO = c.Tab.PRECO;
                complementoTemp.PRECOTOTAL = c.Tab.PRECOTOTAL;
                complementoTemp.QUANTIDADE = c.Tab.QUANTIDADE;
                complementoTemp.DESCRICAO = c.Tab.DESCRICAO;

                complementos.Add(complementoTemp);
            }
            return complementos;
        }

        private Button btnObservacao;

        /*Método para chamar a preenchimento de observação e complementos */
        private void btnObservacao_Click(object sender, EventArgs e)
        {
            preencheObs();
        }
        
        /*Método para adicionar os produtos com as observações inseridas ao objeto bsPedido, para gravação */
        public override void ToConfirm()
        {
            // Parts are appended to pedido before the base confirmation. With fewer than two parts
            // the base is not called and the form stays open.
            adicionaProdutosAoBsPedido();
            if (LstItensMontagem.Count > 1) base.ToConfirm();
        }

        /// <summary>
        /// Re-reads each part's product for its catalog data (codes, cost, original price,
        /// description, unit). Quantity, unit price and total come from the part. STATUS is "MD"
        /// when the order is a model and "AB" otherwise.
        /// </summary>
        private void adicionaProdutosAoBsPedido()
        {
            if (LstItensMontagem.Count > 1)
            {
                foreach (var item in LstItensMontagem)
                {
                    //Fazendo a verificação item a item da montagem para poder inserir no bspedido corretamente
                    Prod prd = new Prod();

                    FindProd FindThis = new FindProd(Global.db, Global.dbu, idOrigem, Global.par.Geral.TipoImpRemota);
                    FindThis.BuscaProduto(ref prd, item.CODBARRA);

                    bsPEDIDOITEM peditem = new bsPEDIDOITEM(Global.db, Global.sqlAst);
                    peditem.Tab.PEDIDOITEMCOMPLEMENTOS = ConverteMontagemParaBase(item.Complementos);
                    peditem.Tab.CODBARRA = prd.CodBarra;
                    peditem.Tab.CODPROD = prd.CodProd;
                    peditem.Tab.CODGENERO = prd.CodGenero;
                    peditem.Tab.CODGRUPO = prd.CodGrupo;
                    peditem.Tab.CODSUBGRUPO = prd.CodSubGrupo;
                    peditem.Tab.MONTAGEM = true;
                    peditem.Tab.OBS = item.OBS;
                    peditem.Tab.PRECOCUST = prd.Custo;
                    peditem.Tab.PRECOVENDORIG = prd.VlrVenda;
                    if(pedido.isModelo) peditem.Tab.STATUS = "MD";
                    else peditem.Tab.STATUS = "AB";
                    peditem.Tab.DESCRICAO = prd.Descricao;
                    peditem.Tab.UNIDADE = prd.Unidade;
                    peditem.Tab.CODVENDEDOR = prd.CodVendedor;
                    peditem.Tab.QTDE = item.QTDE;
                    // In the highest or lowest mode this is the shared price, while PRECOVENDORIG
                    // above keeps the product's own sale price.
                    peditem.Tab.PRECOVEND = item.PRECOVEND;
                    peditem.Tab.TOTALITEM = item.PRECOTOTAL;
                    peditem.Tab.NRSERIE = prd.NrSerie;
                    peditem.Tab.RECEITA = prd.Receita;
                    
                    pedido.PedidoItens.Add(peditem);
                }
            
                // Taken from the label text, so it matches exactly what was displayed.
                this.VlrTotalMontagem = ConvertValue.ToDecimal(lblValorMontagem.Text);
            }
            else Msg.Information("É necessário adicionar pelo menos 2 itens para a montagem!");
        }

        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem incluirObservaçãoToolStripMenuItem;
        private ToolStripMenuItem excluirItemToolStripMenuItem;        

        private void lstItens_DoubleClick(object sender, EventArgs e)
        {
            preencheObs();
        }
        /// <summary>
        /// Método que realiza o preenchimento e recalcula o valor da montagem caso neste existam complementos
        /// </summary>
        private void preencheObs()
        {

            // Needs a selected row, because the row index is used as the part index.
            if (lstItens.SelectedIndices.Count == 0)
            {
                Msg.Warning("Selecione um produto para inserir uma Observação / Complemento!");
                return;
            }

            int id;
            id = lstItens.SelectedIndices[0];

            // The dialog edits a temporary order item built from the part's observation, genre,
            // group, share and converted complements.
            frmObservacaoItem obs = new frmObservacaoItem();
            obs.StatusForm = enmStatusForm.Editing;
            bsPEDIDOITEM itens = new bsPEDIDOITEM(Global.db, Global.sqlAst);
            itens.Tab.OBS = LstItensMontagem[id].OBS;
            itens.Tab.CODGENERO = LstItensMontagem[id].CODGENERO;
            itens.Tab.CODGRUPO = LstItensMontagem[id].CODGRUPO;
            itens.Tab.QTDE = LstItensMontagem[id].QTDE;
            itens.Tab.PEDIDOITEMCOMPLEMENTOS = ConverteMontagemParaBase(LstItensMontagem[id].Complementos);
            obs.bs.PedidoItens.Add(itens);

            try
            {
                // The complement total is read from itens before the dialog so it can be compared
                // with the value read from itens afterwards.
                decimal totalComplementosAntigos = itens.Tab.TOTALCOMPLEMENTOS;

                if (obs.Confirmed())
                {
                    // Line breaks become spaces so the observation fits on a single row of the
                    // list view.
                    obs.Observacao = (obs.Observacao ?? "").Replace("\r\n", " ");
                    LstItensMontagem[id].OBS = obs.Observacao; //Adiciona a observação
                    LstItensMontagem[id].Complementos = new List<ItensMontagemComplemento>();
                    // The part's complements are replaced by those read back from the dialog's
                    // first order item.
                    LstItensMontagem[id].Complementos = ConverteBaseParaMontagem(obs.bs.PedidoItens[0].Tab.PEDIDOITEMCOMPLEMENTOS); //Adiciona Complementos

                    lstItens.setField("OBS", obs.Observacao, id);

                    // Only the change in complement total is applied. A rise from 2.00 to 5.00
                    // adds 3.00 to both PRECOVEND and PRECOPROPRIO.
                    decimal dif = itens.Tab.TOTALCOMPLEMENTOS - totalComplementosAntigos;
                    if (dif != decimal.Zero)
                    {
                        LstItensMontagem[id].PRECOVEND = LstItensMontagem[id].PRECOVEND + dif;
                        // PRECOPROPRIO also changes because the highest and lowest modes start
                        // from it; otherwise they would drop the new complement price.
                        LstItensMontagem[id].PRECOPROPRIO += dif;
                    }

                    // Reprices all parts first, then rebuilds the rows so they show the new
                    // totals.
                    calculaDeAcordoComTipoMontagem();
                    addListView();
                }
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
            }
        }
        
        /*Método para excluir um item da montagem*/
        private void excluirItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the button, nothing happens when no row is selected.
            try
            {
                if (lstItens.SelectedItems.Count > 0)
                    rotinaExcluirItem(lstItens.SelectedIndices[0]);
                
            }
            catch { }
        }

        /*Método para incluir a observação via context menu*/
        private void incluirObservaçãoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            preencheObs();
        }

        
        
        /// <summary>
        /// F9, F10 and F12 are handled at form level and return true to stop further handling. If
        /// F10 is pressed with no selected row, SelectedIndices[0] throws and control falls through
        /// to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData.Equals(Keys.F9))
                {
                    rotinaAddProduto("", "", null);
                    return true;
                }
                else if (keyData.Equals(Keys.F10))
                {
                    rotinaExcluirItem(lstItens.SelectedIndices[0]);
                    return true;
                }
                else if (keyData.Equals(Keys.F12))
                {
                    preencheObs();
                    return true;
                }
            }
            catch { }
            
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the context menu and the code text box, which the designer created
            // with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The parts label is added to the form itself, outside the base tab
        /// control, next to the inherited confirm and cancel buttons. The list view, keys, buttons
        /// and context menu are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblValorMontagem = new System.Windows.Forms.Label();
            this.gbItens = new System.Windows.Forms.GroupBox();
            this.pnItensPedido = new System.Windows.Forms.Panel();
            this.lstItens = new Draberix.Controls.kcmListview();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.incluirObservaçãoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.excluirItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnObservacao = new System.Windows.Forms.Button();
            this.btnExcluir = new System.Windows.Forms.Button();
            this.btnPesquisarProduto = new System.Windows.Forms.Button();
            this.txtCodBarra = new Draberix.Controls.kcmTextBox(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.lblFracao = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.gbItens.SuspendLayout();
            this.pnItensPedido.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lblValorMontagem);
            this.tbGeneral.Controls.Add(this.gbItens);
            this.tbGeneral.Size = new System.Drawing.Size(625, 265);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(633, 291);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(551, 308);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(455, 308);
            // 
            // lblValorMontagem
            // 
            this.lblValorMontagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblValorMontagem.Font = new System.Drawing.Font("Times New Roman", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorMontagem.Location = new System.Drawing.Point(3, 226);
            this.lblValorMontagem.Name = "lblValorMontagem";
            this.lblValorMontagem.Size = new System.Drawing.Size(619, 36);
            this.lblValorMontagem.TabIndex = 1;
            this.lblValorMontagem.Text = "0,00";
            this.lblValorMontagem.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gbItens
            // 
            this.gbItens.Controls.Add(this.pnItensPedido);
            this.gbItens.Controls.Add(this.panel1);
            this.gbItens.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbItens.Location = new System.Drawing.Point(3, 3);
            this.gbItens.Name = "gbItens";
            this.gbItens.Size = new System.Drawing.Size(619, 223);
            this.gbItens.TabIndex = 0;
            this.gbItens.TabStop = false;
            this.gbItens.Text = "Itens do pedido";
            // 
            // pnItensPedido
            // 
            this.pnItensPedido.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnItensPedido.Controls.Add(this.lstItens);
            this.pnItensPedido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnItensPedido.Location = new System.Drawing.Point(3, 50);
            this.pnItensPedido.Name = "pnItensPedido";
            this.pnItensPedido.Size = new System.Drawing.Size(613, 170);
            this.pnItensPedido.TabIndex = 1;
            // 
            // lstItens
            // 
            this.lstItens.BackColor = System.Drawing.SystemColors.Control;
            this.lstItens.ContextMenuStrip = this.contextMenuStrip1;
            this.lstItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstItens.FullRowSelect = true;
            this.lstItens.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstItens.HideSelection = false;
            this.lstItens.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstItens.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstItens.Location = new System.Drawing.Point(0, 0);
            this.lstItens.MultiSelect = false;
            this.lstItens.Name = "lstItens";
            this.lstItens.OwnerDraw = true;
            this.lstItens.Size = new System.Drawing.Size(609, 166);
            this.lstItens.TabIndex = 0;
            this.lstItens.UseCompatibleStateImageBehavior = false;
            this.lstItens.DoubleClick += new System.EventHandler(this.lstItens_DoubleClick);
            this.lstItens.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstItens_KeyDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.incluirObservaçãoToolStripMenuItem,
            this.excluirItemToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(173, 48);
            // 
            // incluirObservaçãoToolStripMenuItem
            // 
            this.incluirObservaçãoToolStripMenuItem.Image = global::SOLNOREN.Properties.Resources.Observation;
            this.incluirObservaçãoToolStripMenuItem.Name = "incluirObservaçãoToolStripMenuItem";
            this.incluirObservaçãoToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.incluirObservaçãoToolStripMenuItem.Text = "Incluir Observação";
            this.incluirObservaçãoToolStripMenuItem.Click += new System.EventHandler(this.incluirObservaçãoToolStripMenuItem_Click);
            // 
            // excluirItemToolStripMenuItem
            // 
            this.excluirItemToolStripMenuItem.Image = global::SOLNOREN.Properties.Resources.remove;
            this.excluirItemToolStripMenuItem.Name = "excluirItemToolStripMenuItem";
            this.excluirItemToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.excluirItemToolStripMenuItem.Text = "Excluir Item";
            this.excluirItemToolStripMenuItem.Click += new System.EventHandler(this.excluirItemToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.btnObservacao);
            this.panel1.Controls.Add(this.btnExcluir);
            this.panel1.Controls.Add(this.btnPesquisarProduto);
            this.panel1.Controls.Add(this.txtCodBarra);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(613, 34);
            this.panel1.TabIndex = 0;
            // 
            // btnObservacao
            // 
            this.btnObservacao.Image = global::SOLNOREN.Properties.Resources.Observation;
            this.btnObservacao.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnObservacao.Location = new System.Drawing.Point(453, 4);
            this.btnObservacao.Name = "btnObservacao";
            this.btnObservacao.Size = new System.Drawing.Size(153, 23);
            this.btnObservacao.TabIndex = 4;
            this.btnObservacao.Text = "Obs. e Complemento  F12";
            this.btnObservacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnObservacao.UseVisualStyleBackColor = true;
            this.btnObservacao.Click += new System.EventHandler(this.btnObservacao_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Image = global::SOLNOREN.Properties.Resources.remove;
            this.btnExcluir.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExcluir.Location = new System.Drawing.Point(321, 4);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(127, 23);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "Excluir Item  F10";
            this.btnExcluir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcluir.UseVisualStyleBackColor = true;
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnPesquisarProduto
            // 
            this.btnPesquisarProduto.Image = global::SOLNOREN.Properties.Resources.lupa;
            this.btnPesquisarProduto.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPesquisarProduto.Location = new System.Drawing.Point(210, 4);
            this.btnPesquisarProduto.Name = "btnPesquisarProduto";
            this.btnPesquisarProduto.Size = new System.Drawing.Size(105, 23);
            this.btnPesquisarProduto.TabIndex = 2;
            this.btnPesquisarProduto.Text = "Pesquisar  F9";
            this.btnPesquisarProduto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPesquisarProduto.UseVisualStyleBackColor = true;
            this.btnPesquisarProduto.Click += new System.EventHandler(this.btnPesquisarProduto_Click);
            // 
            // txtCodBarra
            // 
            this.txtCodBarra.AsDateTime = new System.DateTime(2020, 6, 7, 17, 24, 32, 300);
            this.txtCodBarra.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodBarra.AutoFormat = false;
            this.txtCodBarra.AutoSelectNextControl = false;
            this.txtCodBarra.DestacaValorNegativo = false;
            this.txtCodBarra.Location = new System.Drawing.Point(49, 5);
            this.txtCodBarra.MaxLength = 20;
            this.txtCodBarra.Name = "txtCodBarra";
            this.txtCodBarra.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodBarra.Size = new System.Drawing.Size(155, 20);
            this.txtCodBarra.TabIndex = 1;
            this.txtCodBarra.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodBarra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodBarra_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Código";
            // 
            // lblFracao
            // 
            this.lblFracao.AutoSize = true;
            this.lblFracao.Font = new System.Drawing.Font("Times New Roman", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFracao.Location = new System.Drawing.Point(5, 299);
            this.lblFracao.Name = "lblFracao";
            this.lblFracao.Size = new System.Drawing.Size(135, 38);
            this.lblFracao.TabIndex = 3;
            this.lblFracao.Text = "0 Partes";
            this.lblFracao.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // frmMontagemItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(649, 339);
            this.Controls.Add(this.lblFracao);
            this.Name = "frmMontagemItem";
            this.Text = "Montagem do Item";
            this.Load += new System.EventHandler(this.frmMontagemItem_Load);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.tcEdit, 0);
            this.Controls.SetChildIndex(this.lblFracao, 0);
            this.tbGeneral.ResumeLayout(false);
            this.tcEdit.ResumeLayout(false);
            this.gbItens.ResumeLayout(false);
            this.pnItensPedido.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
