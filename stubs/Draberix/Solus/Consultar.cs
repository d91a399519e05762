// Stand-in for the framework's quick look at a record (Draberix.Solus.Consultar), written from its caller (the order
// screen's product information button): the product of a bar code as FindProd finds it, in a small window.
using System.Drawing;
using System.Windows.Forms;

namespace Draberix.Solus
{
    public static class Consultar
    {
        /// <summary>Shows the product's data, its stock taken from the stock type; a code not found is told.</summary>
        public static void Produto(string codBarra, int idTipoEstoque, int idOrigem)
        {
            Prod p = new Prod();
            if (!new FindProd(Sls.Db, null).BuscaProduto(ref p, codBarra, idTipoEstoque))
            {
                Dialog.Msg.Information("Produto não localizado!");
                return;
            }
            var lista = new ListView { View = View.Details, Dock = DockStyle.Fill, FullRowSelect = true, GridLines = true };
            lista.Columns.Add("Informação", 120);
            lista.Columns.Add("Valor", 300);
            string[,] dados = {
                { "Cód. Barra", p.CodBarra }, { "Descrição", p.Descricao }, { "Unidade", p.Unidade },
                { "Preço de venda", p.VlrVenda.ToString("#,##0.00") }, { "Estoque", p.Estoque.ToString("#,##0.###") },
                { "Ativo", p.Ativo ? "Sim" : "Não" }, { "Em promoção", p.Flags.EmPromocao ? "Sim" : "Não" } };
            for (int i = 0; i < dados.GetLength(0); i++)
                lista.Items.Add(new ListViewItem(new[] { dados[i, 0], dados[i, 1] }));
            using (var f = new Form { Text = "Consulta de Produto", ClientSize = new Size(440, 180), StartPosition = FormStartPosition.CenterScreen,
                                      FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false, ShowInTaskbar = false })
            {
                f.Controls.Add(lista);
                f.ShowDialog();
            }
        }
    }
}
