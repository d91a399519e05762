/*
 * Looks up a product by barcode, or through the product search dialog, and shows its technical
 * data: warranty, weights, dimensions and technical description. Every entry path (a preset
 * CodBarras on load, Enter or leaving the barcode box, the search button) calls pesquisaProduto
 * and then PesquisaInfoTecnica. The two share the found product through _produto: the first fills
 * it or clears it, and the second draws the display from it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;

using Draberix.Class;
using Draberix.Models;
using Draberix.Controls;
using Draberix.Notify;
using Draberix.Params;
using Draberix.Security;
using Draberix.Bina;
using Draberix.Dialog;
using Draberix.Solus;

// Usings da SOLNOREN
using SOLNOREN.Desconto;
using SOLNOREN.EnmUtils;

// Usings da IT

namespace SOLNOREN
{
    public partial class frmInfoTecnica : Draberix.Models.mdlBaseEdit
    {
        private string _descricaoProduto;
        private string _codBarras;
        /// <summary>
        /// Set by pesquisaProduto to the product it found, or to null after a lookup that finds
        /// nothing; read by PesquisaInfoTecnica.
        /// </summary>
        private Prod _produto;
        private decimal _percAcres;
        private decimal _percDesc;
        /// <summary>
        /// Passed to FindProd on every lookup.
        /// </summary>
        int idOrigem;

        public string DescricaoProduto
        {
            get { return _descricaoProduto; }
            set { _descricaoProduto = value; }
        }

        public string CodBarras
        {
            get { return _codBarras; }
            set { _codBarras = value; }
        }

        public decimal PercDesc
        {
            get { return _percDesc; }
            set { _percDesc = value; }
        }

        public decimal PercAcres
        {
            get { return _percAcres; }
            set { _percAcres = value; }
        }

        public frmInfoTecnica(int idOrigem)
        {
            InitializeComponent();
            this.idOrigem = idOrigem;
        }

        public frmInfoTecnica(decimal oPercAcres, decimal oPercDesc, int idOrigem)
        {
            InitializeComponent();
            PercAcres = oPercAcres;
            PercDesc = oPercDesc;
            this.idOrigem = idOrigem;
        }

        /// <summary>
        /// Reads only _produto, so callers run pesquisaProduto first. A null product returns
        /// without touching the display; an inactive one clears it and returns.
        /// </summary>
        private void PesquisaInfoTecnica(string aCodBarra)
        {
            if(_produto == null) { return; }

            if(!_produto.Ativo) { lstTecnica.Clear(); txtDescricaoTecnica.Clear(); return; }

            // Zero values show as empty cells instead of 0; the other values use the current
            // culture's separators, e.g. PesoLiquido 1234.5 shows as 1.234,50 under pt-BR, and
            // each dimension gets DimensaoTipoMedida appended after a space.
            string garantiaQtde = _produto.GarantiaQtde == 0 ? "" : _produto.GarantiaQtde.ToString();
            string pesoLiq = _produto.PesoLiquido == decimal.Zero ? "" : _produto.PesoLiquido.ToString("#,##0.00");
            string pesoBruto = _produto.PesoBruto == decimal.Zero ? "" : _produto.PesoBruto.ToString("#,##0.00");
            string dimAltura = _produto.DimensaoAltura == decimal.Zero ? "" : _produto.DimensaoAltura.ToString("#,##0.00") + " " + _produto.DimensaoTipoMedida;
            string dimLargura = _produto.DimensaoLargura == decimal.Zero ? "" : _produto.DimensaoLargura.ToString("#,##0.00") + " " + _produto.DimensaoTipoMedida;
            string dimProfundidade = _produto.DimensaoProfundidade == decimal.Zero ? "" : _produto.DimensaoProfundidade.ToString("#,##0.00") + " " + _produto.DimensaoTipoMedida;

            txtDescricaoTecnica.Clear();

            // The list is cleared and its two columns are added again on every call, followed by
            // one row per property in a fixed order.
            lstTecnica.Clear();
            lstTecnica.AddColumn("Informações do _produto", 150, "", HorizontalAlignment.Right);
            lstTecnica.AddColumn("Detalhe", 300, "", HorizontalAlignment.Left);

            lstTecnica.AddItems(new string[] {"Garantia Qtde:", garantiaQtde});
            lstTecnica.AddItems(new string[] {"Garantia Periodo:", _produto.GarantiaPeriodo});
            lstTecnica.AddItems(new string[] {"Peso Liquido:", pesoLiq});
            lstTecnica.AddItems(new string[] {"Peso Bruto:", pesoBruto});
            lstTecnica.AddItems(new string[] {"Altura:", dimAltura});
            lstTecnica.AddItems(new string[] {"Largura:", dimLargura});
            lstTecnica.AddItems(new string[] {"Profundidade:", dimProfundidade});

            txtDescricaoTecnica.Text = _produto.DescricaoTecnica;

            // Keeps CodBarras equal to the barcode of the product last shown.
            CodBarras = _produto.CodBarra;
        }

        /// <summary>
        /// An empty code opens the search dialog, which hides cost prices, inactive products and
        /// statistics. A non-empty code goes straight to FindProd. A match needs BuscaProduto to
        /// return true and the product to have a non-empty barcode. Any other outcome clears the
        /// inputs, warns and sets _produto to null, so PesquisaInfoTecnica then does nothing. An
        /// exception is shown, logged and clears the inputs.
        /// </summary>
        private void pesquisaProduto(string codBarra)
        {
            try {
                if(codBarra == "") {
                    frmPesqProduto frmPesquisa = new frmPesqProduto(new frmPesqProdutoParameters() {
                                TipoEstoque = Global.par.Vendas.IdCdTipoEstoque,
                                MostraPrecoCusto = false,
                                MostraProdutosInativos = false,
                                MostraEstatistica = false
                            });

                    // The price table's surcharge and discount reach the dialog only when a price
                    // table description is set.
                    if(Global.TabelaDePreco.descricao != null) {
                        frmPesquisa.PercAcres = Global.TabelaDePreco.percAcres;
                        frmPesquisa.PercDesc = Global.TabelaDePreco.percDesc;
                    }


                    if(frmPesquisa.Confirmed()) {
                        // If the dialog is cancelled, codBarra stays empty and falls through to
                        // the not-found warning.
                        codBarra = frmPesquisa.ID.ToString();
                    }
                }

                if(codBarra != "") {
                    FindProd findProd = new FindProd(Global.db, Global.dbu, idOrigem, Global.par.Geral.TipoImpRemota);
                    // A fresh Prod is passed by ref for BuscaProduto to fill.
                    _produto = new Prod();

                    if(findProd.BuscaProduto(ref _produto, codBarra)) {
                        if(_produto.CodBarra != "") {
                            // The box gets the code that was searched, which is the product ID
                            // when it came from the dialog.
                            txtCodBarra.Text = codBarra;
                            lblDescricao.Text = _produto.Descricao;
                            return;
                        }
                    }
                }

                txtCodBarra.Clear();
                txtCodBarra.Select();
                lblDescricao.Text = "";
                lstTecnica.Clear();

                Msg.Warning("Não existe um produto cadastrado com este código de barras!\nPor favor, refaça a operação!");
                _produto = null;
            }
            catch(Exception ex) {
                Msg.Error("Ocorreu uma falha ao pesquisar o produto!\nUm log de erro será gerado!");
                Global.le.Save("Falha ao pesquisar produto!\nSrc: " + ex.Source, ex);
                txtCodBarra.Clear();
                txtCodBarra.Select();
                lblDescricao.Text = "";
                lstTecnica.Clear();
            }
        }

        private void frmInfoTecnica_Load(object sender, EventArgs e)
        {
            // A CodBarras set before showing loads that product at once; otherwise the barcode box
            // gets focus.
            if(!string.IsNullOrEmpty(CodBarras)) {
                pesquisaProduto(CodBarras);
                // PesquisaInfoTecnica ignores its argument and draws from _produto.
                PesquisaInfoTecnica(CodBarras);
            }
            else {
                txtCodBarra.Select();
            }
        }

        private void txtCodBarra_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter) {
                pesquisaProduto(txtCodBarra.Text);
                PesquisaInfoTecnica(txtCodBarra.Text);
            }
        }

        private void txtCodBarra_Leave(object sender, EventArgs e)
        {
            // Only non-empty text triggers a lookup, so a code already looked up with Enter is
            // looked up again when focus leaves the box.
            if(txtCodBarra.Text != "") {
                pesquisaProduto(txtCodBarra.Text);
                PesquisaInfoTecnica(txtCodBarra.Text);
            }
        }

        private void btnCodBarra_Click(object sender, EventArgs e)
        {
            // Passing an empty code forces the search dialog.
            pesquisaProduto("");
            PesquisaInfoTecnica(txtCodBarra.Text);
        }
    }
}
