/*
 * Asks for a sale price for a product, showing its barcode and description. Confirm closes the
 * dialog with OK only for a price above zero. Otherwise the dialog stays open with focus back on
 * the price box. The caller reads ValorPrecoVenda afterwards.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SOLNOREN.Venda.Pedido._PedDelivery
{
    public partial class frmPedePrecoProduto : Draberix.Models.mdlBaseEdit
    {
        Draberix.Solus.Prod _produto;
        public decimal ValorPrecoVenda { get { return txtPrecoVenda.AsDecimal; } }

        public frmPedePrecoProduto(Draberix.Solus.Prod produto)
        {
            _produto = produto;
            InitializeComponent();
        }

        public override void ToConfirm()
        {
            if (txtPrecoVenda.AsDecimal <= 0)
            {
                Draberix.Dialog.Msg.Information("Informe o preço de venda!");
                txtPrecoVenda.Select();
            }
            else
                DialogResult = DialogResult.OK;
        }

        private void frmPedePrecoProduto_Load(object sender, EventArgs e)
        {
            lblCodBarra.Text = _produto.CodBarra;
            lblDescricao.Text = _produto.Descricao;
            txtPrecoVenda.Select();
        }
    }
}
