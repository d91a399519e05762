/*
 * Extends the salesperson prompt with a masked password box and enlarges the form to hold it.
 * ToConfirm runs the typed text through Criptografy.Crypto and compares the result with SENHA read
 * for the code in txtCodVendedor. A mismatch for a non-zero code keeps the dialog open. Otherwise
 * the base confirm runs, and ValidouVendedor records whether it closed with OK.
 */
using System.Drawing;
using System.Windows.Forms;
using Draberix.Dialog;
using Draberix.Security;

namespace SOLNOREN.Venda.Pedido._PedDelivery
{
    /// <summary>
    /// The salesperson prompt (frmPedeVendedor) with the salesperson's password, checked against
    /// CDVENDEDORES.SENHA in its encrypted form. ValidouVendedor tells the order screen that the
    /// salesperson was confirmed with the password.
    /// </summary>
    public class frmPedeVendedorSenha : SOLNOREN.PedidoDelivery.frmPedeVendedor
    {
        private readonly Draberix.Controls.kcmTextBox txtSenha = new Draberix.Controls.kcmTextBox(null);

        public bool ValidouVendedor { get; set; }

        public frmPedeVendedorSenha() : this(0) { }

        public frmPedeVendedorSenha(int cod) : base(cod)
        {
            txtSenha.Name = "txtSenha";
            txtSenha.PasswordChar = '*';
            txtSenha.Location = new Point(65, 47);
            txtSenha.Size = new Size(530, 20);
            tbGeneral.Controls.Add(new Label { Text = "Senha", AutoSize = true, Location = new Point(6, 50) });
            tbGeneral.Controls.Add(txtSenha);
            tbGeneral.Size = new Size(603, 80);
            tcEdit.Size = new Size(611, 106);
            btnConfirmar.Location = new Point(434, 120);
            btnCancelar.Location = new Point(528, 120);
            ClientSize = new Size(623, 149);
        }

        public override void ToConfirm()
        {
            // An empty box is compared as empty text and not run through Crypto.
            string senha = txtSenha.Text == "" ? "" : Criptografy.Crypto(txtSenha.Text);
            string senhaVendedor = Global.db.SQL("SELECT SENHA FROM CDVENDEDORES WHERE CODVENDEDOR = " + txtCodVendedor.AsInt).ToString();
            // A code of 0 skips the password check and leaves the decision to the base confirm.
            if (txtCodVendedor.AsInt != 0 && senhaVendedor != senha)
            {
                Msg.Warning("A senha do vendedor está incorreta. Favor verificar!");
                txtSenha.Clear();
                txtSenha.Select();
                return;
            }
            base.ToConfirm();
            // Set only when the base confirm has run; a wrong password returns earlier and leaves
            // ValidouVendedor unchanged.
            ValidouVendedor = DialogResult == DialogResult.OK;
        }
    }
}
