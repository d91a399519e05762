/*
 * Builds a fixed-size dialog that lists in one label the keys of the delivery order screen and the
 * quantity and price shortcuts of the product code field, and closes it with a single OK button.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SOLNOREN.PedidoDelivery
{
    /// <summary>The help of the delivery order screen (its help button): the keys that it answers.</summary>
    public class frmHelpDelivery : Form
    {
        public frmHelpDelivery()
        {
            Text = "Ajuda - Pedido Delivery";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(420, 330);
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(330, 295), Size = new Size(80, 25) };
            // OK is both the accept and the cancel button, so Enter and Esc both close the dialog
            // with DialogResult.OK.
            AcceptButton = CancelButton = ok;
            // The label has a fixed 396 by 276 size, so new help lines must still fit in it or the
            // label and the form must grow.
            Controls.Add(new Label
            {
                Location = new Point(12, 12),
                Size = new Size(396, 276),
                Text = "Telefone + Enter: procura o cliente pelo telefone (um número novo cadastra o cliente).\n\n"
                     + "F5  reinicia o pedido\n"
                     + "F6  informações do cliente / editar o pedido escolhido (aba Pedidos)\n"
                     + "F7  pesquisa os pedidos (aba Pedidos)\n"
                     + "F8  montagem de item / baixa o pedido escolhido (aba Pedidos)\n"
                     + "F9  pesquisa de produto, ou inclui o código digitado\n"
                     + "F10 exclui o item escolhido\n"
                     + "F11 reimprime o último pedido\n"
                     + "F12 observação e complementos do item\n"
                     + "PgUp / PgDn  abas Pedido / Pedidos\n"
                     + "Esc sai da tela\n\n"
                     + "No código do produto: 3*código (quantidade), 5,00:código (preço)."
            });
            Controls.Add(ok);
        }
    }
}
