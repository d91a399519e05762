/*
 * Edits the observation text and complements of an order item. On load, the price-modified and
 * discount flags decide whether the complements list is filled and enabled. In change mode, the
 * items' existing OBS text goes into the free-text box and the registered observations are listed.
 * Two lists, Complementos and obs, stay aligned with their list views by row index, so
 * confirmation can map checked rows back to data. ToConfirm rewrites the first item's complements
 * and joins checked observations and free text with '/', while the check and text handlers keep
 * the combined length within 400.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Solus.Data;
using Draberix.Dialog;
using Draberix.Models;
using Draberix.Controls;
using Draberix.Bina;
using System.Data;

namespace SOLNOREN.PedidoDelivery
{
    public partial class frmObservacaoItem : mdlBaseEdit
    {
        public String Observacao;

        public frmObservacaoItem()
        {
            InitializeComponent();
        }

        public List<bsPEDIDOITEM> listaItens = new List<bsPEDIDOITEM>();
        /// <summary>
        /// Order whose PedidoItens drive the form; item [0] supplies the genre and group used to
        /// look up complements and is the only item whose complement list gets rewritten.
        /// </summary>
        public bsPEDIDO bs = new bsPEDIDO(Global.db, Global.sqlAst);

        private void frmObservacaoItem_Load(object sender, EventArgs e)
        {
            // Complements are listed only when no item has a modified sale price; otherwise the
            // list stays empty and the restriction label says why.
            if (!bs.PedidoItens.Any(x => x.Tab.PRECOVENDMODIFICADO))
            {
                PreencheComplementos();
            }
            else
            {
                lblRestricao.Text = "Não é possível inserir complementos em itens com preço modificado";
                lblRestricao.Visible = true;
            }

            // The list is enabled only if some item has VLRDESC of 0 and some item has no discount
            // while the order discount is also 0. When disabled, this message replaces the
            // price-modified one.
            lstComplementos.Enabled = bs.PedidoItens.Any(x => x.Tab.VLRDESC == 0)
                                      &&
                                      bs.PedidoItens.Any(x => x.VlrDesconto == 0 && bs.ValorDescontoPedido == 0);

            if (!lstComplementos.Enabled)
            {
                lblRestricao.Text = "Não é possível alterar complementos em itens com desconto";
                lblRestricao.Visible = true;
            }

            // The order matters here: OBS text is copied into the box before the observation list
            // is rebuilt by PreencheObs, which clears the columns CarregarObsItem added.
            if (StatusForm == enmStatusForm.Change)
            {
                txtObservacaoComplementar.Clear();
                CarregarObsItem();
                PreencheObs();
                ObsLista();
                lstObservacao.Select();
            }
        }

        #region Complementos

        /// <summary>
        /// Holds one entry per row of lstComplementos, in the same order, so a row's Index can be
        /// used as an index into this list.
        /// </summary>
        List<ComplementoPesq> Complementos = new List<ComplementoPesq>();

        private void PreencheComplementos()
        {
            Complementos.Clear();

            // Selects the products linked to the group matching the first item's CODGENERO and
            // CODGRUPO, sorted by description.
            var ds = Global.db.AsDataset(
                 "	select	p.CODBARRA, p.DESCRICAO		" +
                 "			, p.PRECOVEND             	" +
                 "	from	CDGRUPOS as g				" +
                 "	join	CDCOMPLEMENTOGRUPO as cg  	" +
                 "	on		cg.IDGRUPO = g.IDGRUPO		" +
                 "	join	CDPRODUTOS as p				" +
                 "	on		p.CODBARRA = cg.CODBARRA  	" +
                 "	join	CDUNIDADES as u				" +
                 "	on		u.UNIDADE = p.UNIDADE		" +
                string.Format("	where	g.CODGENERO = {0}	", bs.PedidoItens[0].Tab.CODGENERO) +
                string.Format("	and		g.CODGRUPO = {0} ", bs.PedidoItens[0].Tab.CODGRUPO) +
                "	order   by p.DESCRICAO 					");

            lstComplementos.Clear();
            lstComplementos.AddColumn("Complemento", "Complemento", 330);

            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    Complementos.Add(new ComplementoPesq()
                    {
                        CodigoBarra = ConvertValue.ToString("CODBARRA", i, ds),
                        Descricao = ConvertValue.ToString("DESCRICAO", i, ds),
                        PrecoVenda = ConvertValue.ToDecimal("PRECOVEND", i, ds)
                    });
                }
            }

            int counter = 0;

            // Rows are added in list order, so counter equals each new row's index. A row starts
            // checked when the first item already has a complement with that barcode, so reopening
            // the form shows the current choices.
            foreach (var prod in Complementos)
            {
                lstComplementos.AddItems(new[] { String.Format("{0}   R$ {1:N2}", prod.Descricao, prod.PrecoVenda) });
                lstComplementos.Items[counter].Checked = bs.PedidoItens[0].Tab.PEDIDOITEMCOMPLEMENTOS.Any(x => x.Tab.CODBARRA == prod.CodigoBarra);

                counter++;
            }
        }

        public class ComplementoPesq
        {
            public String CodigoBarra { get; set; }
            public String Descricao { get; set; }
            public Decimal Quantidade { get; set; }
            public Decimal PrecoVenda { get; set; }
        }

        #endregion

        private void lstObservacao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                txtObservacaoComplementar.Select();
            }
        }

        /// <summary>
        /// Complements are saved first, then the observation text is built. Observacao and
        /// ID.CentralObject are set only when something is checked or typed.
        /// </summary>
        public override void ToConfirm()
        {
            ComplementosEscolhidos();

            if (lstObservacao.CheckedIndices.Count != 0 || txtObservacaoComplementar.Text != "")
            {
                String Obs = "";

                try
                {
                    // Joins the checked observation descriptions with '/', with no trailing
                    // separator. For example, "SEM CEBOLA" and "BEM PASSADO" give "SEM CEBOLA/BEM
                    // PASSADO".
                    for (int i = 0; i < lstObservacao.CheckedItems.Count; i++)
                    {
                        if (i != lstObservacao.CheckedItems.Count - 1)
                        {
                            Obs += obs[lstObservacao.CheckedItems[i].Index].Descricao + "/";
                        }
                        else
                        {
                            Obs += obs[lstObservacao.CheckedItems[i].Index].Descricao;
                        }
                    }
                }
                catch (Exception ex)
                {
                    String m = ex.Message;
                }

                // Free text is appended after the checked items, with a '/' only if at least one
                // is checked. The example above plus "TROCO" gives "SEM CEBOLA/BEM PASSADO/TROCO".
                if (txtObservacaoComplementar.Text != "")
                {
                    if (lstObservacao.CheckedItems.Count != 0)
                    {
                        Obs += "/";
                    }
                    Obs += txtObservacaoComplementar.Text;
                }

                ID.CentralObject = Obs;
                this.Observacao = Obs;
            }

            base.ToConfirm();
        }

        #region Objetos

        /// <summary>
        /// One registered observation: its code and description.
        /// </summary>
        private class ObsPesq
        {
            private int codobsprod;
            private String descricao;

            public int Codobsprod { get => codobsprod; set => codobsprod = value; }
            public string Descricao { get => descricao; set => descricao = value; }

            public ObsPesq()
            {

            }

            public ObsPesq(int codobsprod, string descricao)
            {
                this.codobsprod = codobsprod;
                this.descricao = descricao;
            }
        }

        #endregion

        #region Funcoes

        /// <summary>
        /// Rebuilds the first item's complements from the checked rows. When prices are modified,
        /// the list was never filled, so the stored complements are left as they are.
        /// </summary>
        private void ComplementosEscolhidos()
        {
            if (bs.PedidoItens.Any(x => x.Tab.PRECOVENDMODIFICADO))
            {
                return;
            }

            var complementosEscolhidos = lstComplementos.CheckedItems;

            // Existing complements are cleared first, so unchecking a row removes that complement.
            // Because rows start checked from the stored ones, an untouched list rebuilds the same
            // set.
            bs.PedidoItens[0].Tab.PEDIDOITEMCOMPLEMENTOS.Clear();

            foreach (ListViewItem item in complementosEscolhidos)
            {
                var codpedidoitem = bs.PedidoItens[0].Tab.CODPEDIDOITEM;
                // The row index, not a product code, selects the entry in Complementos.
                var codproduto = item.Index;
                var prod = Complementos[codproduto];

                bsPEDIDOITEMCOMPLEMENTO comp = new bsPEDIDOITEMCOMPLEMENTO(Global.db, Global.sqlAst);

                comp.Tab.CODBARRA = prod.CodigoBarra;
                comp.Tab.CODPEDIDOITEM = codpedidoitem;
                comp.Tab.PRECO = prod.PrecoVenda;
                // A complement takes the item's quantity, and CalculaTotal derives its total from
                // that quantity and the product's sale price.
                comp.Tab.QUANTIDADE = bs.PedidoItens[0].Tab.QTDE;
                comp.Tab.DESCRICAO = prod.Descricao;
                comp.CalculaTotal();

                bs.PedidoItens[0].Tab.PEDIDOITEMCOMPLEMENTOS.Add(comp);
            }
        }

        /// <summary>
        /// Appends every item's OBS, in order, into the free-text box; each change fires
        /// TextChanged and refreshes the counter.
        /// </summary>
        private void CarregarObsItem()
        {
            lstObservacao.Clear();

            lstObservacao.AddColumn("Código"); lstObservacao.AddColumn("Observação");

            for (int i = 0; i < bs.PedidoItens.Count; i++)
            {
                txtObservacaoComplementar.Text += bs.PedidoItens[i].Tab.OBS;
            }
        }

        private void PreencheObs()
        {
            obs.Clear();

            var ds = Global.db.AsDataset(" SELECT DESCRICAO, CODOBSPROD FROM CDOBSERVACAOPROD ORDER BY DESCRICAO");

            // Clearing here drops any columns added before, so the list always has exactly these
            // two columns.
            lstObservacao.Clear();
            lstObservacao.AddColumn("Codigo", "CODOBSPROD", 90);
            lstObservacao.AddColumn("Descricao", "DESCRICAO", 400);

            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    obs.Add(new ObsPesq(
                        ConvertValue.ToInt("CODOBSPROD", i, ds),
                        ConvertValue.ToString("DESCRICAO", i, ds)));
                }
            }
            else
            {
                // With no registered observations the user is told, and the list is left empty.
                Msg.Information("Não existem Observações Cadastradas!");
            }

            if (obs.Count > 0)
            {
                for (int i = 0; i < obs.Count; i++)
                {
                    lstObservacao.AddItems(new string[] { obs[i].Codobsprod.ToString(), obs[i].Descricao });
                }
            }
        }  

        private void ObsLista()
        {

        }

        #endregion

        #region Objetos

        /// <summary>
        /// Rows of lstObservacao map by index to this list, which is used by ToConfirm and the
        /// ItemCheck handler.
        /// </summary>
        List<ObsPesq> obs = new List<ObsPesq>();

        #endregion

        #region Eventos

        /// <summary>
        /// Total length of the checked observation descriptions; separators are not counted.
        /// </summary>
        private int lengthObs = 0;

        private void txtObservacaoComplementar_TextChanged(object sender, EventArgs e)
        {
            contaCaracteres(txtObservacaoComplementar.Text.Length + lengthObs);
        }

        /// <summary>
        /// ItemCheck fires before the check state changes, so e.NewValue can still veto it and
        /// e.Index maps into obs.
        /// </summary>
        private void lstObservacao_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            var texto = obs[e.Index].Descricao;

            if (e.NewValue == CheckState.Checked)
            {
                // For example, with 380 typed characters and nothing checked, checking an
                // 11-character description gives 391, so it is allowed. If the sum were 401 or
                // more, the check would be undone.
                if (txtObservacaoComplementar.Text.Length + lengthObs + texto.Length > 400)
                {
                    Msg.Information("Limite de caracteres excedido!");
                    e.NewValue = CheckState.Unchecked;
                }
                else
                {
                    lengthObs += texto.Length;
                    // The box's MaxLength shrinks by the same amount so that typing cannot push
                    // the combined total past 400; in the example it drops from 400 to 389.
                    txtObservacaoComplementar.MaxLength -= texto.Length;
                }
            }
            else
            {
                // Unchecking gives the description's length back to both the counter and the box
                // limit.
                lengthObs -= texto.Length;
                txtObservacaoComplementar.MaxLength += texto.Length;
            }

            contaCaracteres(txtObservacaoComplementar.Text.Length + lengthObs);
        }        

        /// <summary>
        /// Shows the combined length against the 400 limit; the helper returns the label text and
        /// may change the colour, which starts as black.
        /// </summary>
        private void contaCaracteres(int counLength)
        {
            System.Drawing.Color cor = System.Drawing.Color.Black;

            lblCount.Text = FNC.contaCaracteres(400, counLength, ref cor);
            lblCount.ForeColor = cor;
        }

        #endregion
    }
}
