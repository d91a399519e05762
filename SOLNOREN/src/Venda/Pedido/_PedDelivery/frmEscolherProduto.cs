/*
 * Lets the user pick one active product among several that share a reference or manufacturer code,
 * and returns its barcode. A search queries CDPRODUTOS for the barcodes matching the code under
 * the current filter and keeps them in LstcodBarrasEncontrados. It then looks each barcode up
 * through FindProd and fills one list row per barcode, in the same order. Confirming by button,
 * double-click or Enter on the list maps the selected row back into that list and stores the
 * barcode in ID.CentralObject before the base confirmation runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Functions;
using Draberix.Solus;
using Draberix.Controls;
using Draberix.Dialog;
using SOLNOREN.Properties;

namespace SOLNOREN.Venda.Pedido._PedDelivery
{
    public partial class frmEscolherProduto : Draberix.Models.mdlBaseEdit
    {
        /// <summary>
        /// codPesquisar holds the code given to the constructor for the first search on load.
        /// ultimaPesquisa holds the last code searched from the text box, so pressing Enter or the
        /// button again with the same text does nothing.
        /// </summary>
        private string codPesquisar = "", ultimaPesquisa = "";
        int idOrigem;
        public enum Filtros
        {
            CODREFERENCIA = 0,
            CODFRABRICANTE = 1,
            NENHUM = 2
        };

        /// <summary>
        /// Current search mode. The combo handler rewrites it, so after any combo selection it is
        /// CODREFERENCIA or CODFRABRICANTE, never NENHUM.
        /// </summary>
        Filtros FiltrarPor = Filtros.CODREFERENCIA;
        /// <summary>
        /// Barcodes from the last search, in query row order. List view row i shows the product for
        /// entry i, and confirmar relies on that match.
        /// </summary>
        List<string> LstcodBarrasEncontrados = new List<string>();

        public frmEscolherProduto(Filtros filtro, int idOrigem)
        {
            InitializeComponent();
            FiltrarPor = filtro;
            this.idOrigem = idOrigem;
        }

        /// <summary>
        /// Sets ultimaPesquisa to the same code, so typing that code again in the box does not
        /// search again.
        /// </summary>
        public frmEscolherProduto(Filtros filtro, string CodPesquisar, int idOrigem)
        {
            InitializeComponent();
            FiltrarPor = filtro;
            codPesquisar = CodPesquisar;
            ultimaPesquisa = CodPesquisar;
            this.idOrigem = idOrigem;
        }

        public frmEscolherProduto(int idOrigem)
        {
            InitializeComponent();
            this.idOrigem = idOrigem;
        }

        private void preencheComboPesquisarPor()
        {
            try
            {
                cmbPesquisarPor.Items.Clear();

                cmbPesquisarPor.Items.AddRange(new string[] { "Cód. Referência", "Cód. Fabricante" });
            }
            catch { }
        }

        private void pesquisaProdutos(Filtros filtrar, string Cod)
        {
            try
            {
                LstcodBarrasEncontrados.Clear();

                DataSet resultado = new DataSet();

                // NENHUM matches no case. That leaves an empty DataSet with no tables, which takes
                // the else branch below and clears the list.
                switch (filtrar)
                {
                    case Filtros.CODREFERENCIA: resultado = Global.db.AsDataset("SELECT CODBARRA FROM CDPRODUTOS " +
                                                                                " WHERE REFERENCIA = " + Global.dbu.QuotedStr(Cod) +
                                                                                " AND INATIVO = 'N'");
                        break;
                    case Filtros.CODFRABRICANTE: resultado = Global.db.AsDataset("SELECT CODBARRA FROM CDPRODUTOS " +
                                                                                 " WHERE CODFABRIC = " + Global.dbu.QuotedStr(Cod) +
                                                                                 " AND INATIVO = 'N'");
                        break;
                }

                if (resultado.Tables.Count > 0 && resultado.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < resultado.Tables[0].Rows.Count; i++)
                    {
                        LstcodBarrasEncontrados.Add(Draberix.Class.ConvertValue.ToString("CODBARRA", i, resultado));
                    }
                }
                else
                {
                    LstcodBarrasEncontrados.Clear();
                    lvProdutos.Items.Clear();
                }

                // Only on a hit: the list is rebuilt and its first row is focused and selected, so
                // Enter on the list confirms that row at once.
                if (LstcodBarrasEncontrados.Count > 0)
                {
                    preencheListProdutos();
                    lvProdutos.Select();
                    lvProdutos.Items[0].Focused = true;
                    lvProdutos.Items[0].Selected = true;
                }
            }
            catch { }
        }

        private void preencheListProdutos()
        {
            try
            {
                adicionaColunasListProdutos();

                if (LstcodBarrasEncontrados.Count > 0)
                {
                    lvProdutos.Items.Clear();
                    foreach (string i in LstcodBarrasEncontrados)
                    {
                        // A new finder and product are made for each barcode. BuscaProduto fills
                        // the product through the ref argument, and its fields make up the row.
                        FindProd pe = new FindProd(Global.db, Global.dbu, idOrigem, Global.par.Geral.TipoImpRemota);
                        Prod produto = new Prod();

                        pe.BuscaProduto(ref produto, i);

                        lvProdutos.AddItems(new string[] { produto.CodBarra, produto.Descricao, produto.Obs, produto.Unidade,
                                                          produto.VlrVenda.ToString(FNC.formataMascara(2))});
                    }
                }
            }

            catch { }
        }

        private void adicionaColunasListProdutos()

        {
            try
            {
                // Runs on every fill, so the view is cleared before the five columns are added
                // again.
                lvProdutos.Clear();
                lvProdutos.AddColumn("Cód. Barra", 90);
                lvProdutos.AddColumn("Descrição", 150);
                lvProdutos.AddColumn("Obs", 150);
                lvProdutos.AddColumn("Unidade", 50, HorizontalAlignment.Right);
                lvProdutos.AddColumn("R$ Preço Venda", 90, HorizontalAlignment.Right);

            }
            catch { }
        }

        /// <summary>
        /// Shared by Enter in the code box and the search button. Blank or whitespace-only text
        /// just shows a message. Text equal to ultimaPesquisa is skipped, and the comparison uses
        /// the untrimmed text, so "12 " and "12" count as different searches.
        /// </summary>
        private void pesquisaProdutosParaOsEventos()
        {
            if (txtCod.Text.Trim() != "")
            {
                if (ultimaPesquisa != txtCod.Text)
                {
                    pesquisaProdutos(FiltrarPor, txtCod.Text);
                    ultimaPesquisa = txtCod.Text;
                }
            }
            else
            {
                String filtroString = FiltrarPor == Filtros.CODFRABRICANTE ? "cód. do fabricante" : "cód. de referência";

                Msg.Information("É necessário escolher o "+filtroString);
            }
        }

        private void confirmar()
        {
            try
            {
                if (lvProdutos.SelectedItems.Count > 0)
                {
                    // MultiSelect is off, so the first selected index is the only one, and it
                    // indexes LstcodBarrasEncontrados directly.
                    int item = lvProdutos.SelectedIndices[0];
                    string codigo = LstcodBarrasEncontrados[item];
                    ID.CentralObject = codigo;
                    // Calls the base confirmation directly rather than the ToConfirm override,
                    // which would come back here.
                    base.ToConfirm();
                }
                else
                {
                    Msg.Information("Selecione um produto antes de confirmar!");
                }
            }
            catch { }
        }

        /// <summary>
        /// The combo is filled first and its index is set next. Setting the index fires
        /// cmbPesquisarPor_SelectedIndexChanged while the code box is still empty, so that handler
        /// only updates FiltrarPor. For example, with NENHUM index 0 is chosen and FiltrarPor
        /// becomes CODREFERENCIA.
        /// </summary>
        private void frmEscolherProduto_Load(object sender, EventArgs e)
        {
            try
            {
                preencheComboPesquisarPor();

                if (cmbPesquisarPor.Items.Count > 0)
                {
                    switch (FiltrarPor)
                    {
                        case Filtros.CODREFERENCIA:
                            cmbPesquisarPor.SelectedIndex = 0;
                            lblMensagem.Text = "Foram encontrados vários itens com o mesmo Cód. de Referência. \r\nEscolha um item!";
                            break;
                        case Filtros.CODFRABRICANTE:
                            cmbPesquisarPor.SelectedIndex = 1;
                            lblMensagem.Text = "Foram encontrados vários itens com o mesmo Cód. do Fabricante. \r\nEscolha um item!";
                            break;
                        default:
                            cmbPesquisarPor.SelectedIndex = 0;
                            break;
                    }
                }

                if (codPesquisar != "")
                {
                    txtCod.Text = codPesquisar;
                }

                // The first search runs only when the combo shows a choice and txtCod.AsInt is
                // nonzero. It searches with codPesquisar rather than the box text, and
                // ultimaPesquisa already equals that code from the constructor.
                if (cmbPesquisarPor.Text != "" && txtCod.AsInt != 0)
                {
                    pesquisaProdutos(FiltrarPor, codPesquisar);
                }
            }
            catch { }
        }

        public override void ToConfirm()
        {
            confirmar();
        }

        private void txtCod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                pesquisaProdutosParaOsEventos();
        }

        private void btnCod_Click(object sender, EventArgs e)
        {
            pesquisaProdutosParaOsEventos();
        }

        /// <summary>
        /// Index 0 means reference code and 1 means manufacturer code. The search reruns with the
        /// box text only when the filter actually changes and the text is not blank, and
        /// ultimaPesquisa is left unchanged.
        /// </summary>
        private void cmbPesquisarPor_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int selectedItem = cmbPesquisarPor.SelectedIndex;

                if (cmbPesquisarPor.Items.Count > 0 && selectedItem >= 0)
                {
                    if (selectedItem == 0)
                    {
                        if (txtCod.Text.Trim() != "" && FiltrarPor != Filtros.CODREFERENCIA)
                        {
                            pesquisaProdutos(Filtros.CODREFERENCIA, txtCod.Text);
                        }
                        FiltrarPor = Filtros.CODREFERENCIA;
                    }
                    else if (selectedItem == 1)
                    {
                        if (txtCod.Text.Trim() != "" && FiltrarPor != Filtros.CODFRABRICANTE)
                        {
                            pesquisaProdutos(Filtros.CODFRABRICANTE, txtCod.Text);
                        }
                        FiltrarPor = Filtros.CODFRABRICANTE;
                    }
                }
            }
            catch { }
        }

        private void lvProdutos_DoubleClick(object sender, EventArgs e)
        {
            confirmar();
        }

        private void lvProdutos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                confirmar();
            }
        }
    }
}
