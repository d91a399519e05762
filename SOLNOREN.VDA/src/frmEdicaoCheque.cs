/*
 * Dialog for editing a cheque's bank, agency, account and number. The caller fills the public
 * fields before showing it; Load copies them into the boxes, looks up the bank code and focuses
 * the first empty field. The bank description label serves as the mark of a valid bank:
 * TextChanged clears it, and only a successful lookup on Load, Leave or the search button fills
 * it. ToConfirm writes the trimmed values back into the public fields only when every value is
 * present.
 */
using System;
using System.Windows.Forms;
using Draberix.Controls;
using Draberix.Models;
using Draberix.Database;
using Draberix.Solus.Param;
using Draberix.Solus;
using Draberix.Dialog;
using SOLNOREN.Research;

namespace SOLNOREN.VDA
{
    public partial class frmEdicaoCheque : mdlBaseEdit
    {
        DatabaseConnection db = null;
        dbUtils dbu = null;
        Parametros par = null;

        public string CodBanco = "";
        public string CodAgencia = "";
        public string CodConta = "";
        public string NrCheque = "";
        public decimal ValorTotal = 0;
        public decimal ValorAtual = 0;

        /// <summary>
        /// Leaves db, dbu and par null, yet Load reads par, so callers must use the two-argument
        /// constructor.
        /// </summary>
        frmEdicaoCheque()
        {
            InitializeComponent();
        }

        public frmEdicaoCheque(DatabaseConnection aDatabase, dbUtils aDbUtils)
        {
            InitializeComponent();

            db = aDatabase;
            dbu = aDbUtils;

            par = new Parametros(aDatabase);
            // Opened here because Load reads DigitsPrecoVenda from it to format both amounts.
            par.Geral.Open();
        }

        protected void EnterGenerico(System.Object sender, System.EventArgs e)
        {
            // Selects the whole text on entry so typing replaces the old value.
            if (sender is kcmTextBox)
            {
                (sender as TextBox).SelectAll();
            }
        }

        protected void KeyPressGenerico(System.Object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                // Consumes Enter in the box; in the bank box, KeyDown already acts on Enter.
                e.Handled = true;
            }

        }

        private void frmEdicaoCheque_Load(object sender, EventArgs e)
        {
            lblValorTotal.Text = ValorTotal.ToString(fnc.RetMascara(par.Geral.DigitsPrecoVenda));
            lblValorCheque.Text = ValorAtual.ToString(fnc.RetMascara(par.Geral.DigitsPrecoVenda));

            txtBanco.Text = CodBanco;
            txtAgencia.Text = CodAgencia;
            txtConta.Text = CodConta;
            txtCheque.Text = NrCheque;

            if (CodBanco.Trim() != String.Empty)
            {
                clsPesquisaBanco pesq = new clsPesquisaBanco(db, dbu, false);

                pesq.strCodigo = CodBanco;

                // On a failed lookup the stored code is dropped, so the user must choose a bank
                // again.
                if (pesq.PesquisaDescricao())
                {
                    lblBanco.Text = pesq.Descricao();
                }
                else
                {
                    txtBanco.Text = "";
                    lblBanco.Text = "";

                    txtBanco.Select();
                }
            }
            else
            {
                txtBanco.Text = "";
                lblBanco.Text = "";

                txtBanco.Select();
            }

            // Focus goes to the first gap in field order: with a valid bank and an agency but no
            // account, the account box is selected.
            if (txtBanco.Text.Trim() == String.Empty || lblBanco.Text.Trim() == String.Empty)
            {
                txtBanco.Select();
            }
            else if (txtAgencia.Text.Trim() == String.Empty)
            {
                txtAgencia.Select();
            }
            else if (txtConta.Text.Trim() == String.Empty)
            {
                txtConta.Select();
            }
            else if (txtCheque.Text.Trim() == String.Empty)
            {
                txtCheque.Select();
            }
            else
            {
                txtBanco.Select();
            }
        }

        private void btnPesqBanco_Click(object sender, EventArgs e)
        {
            clsPesquisaBanco pesq = new clsPesquisaBanco(db, dbu, true);
            if (pesq.PesquisaCodigo())
            {
                txtBanco.Text = pesq.strCodigo;
                lblBanco.Text = pesq.Descricao();

                txtAgencia.Select();
            }
            else
            {
                txtBanco.Text = "";
                lblBanco.Text = "";

                txtBanco.Select();
            }

        }

        private void txtBanco_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // An empty bank code opens the search instead; otherwise the TAB moves focus on
                // and Leave then validates the code.
                if (txtBanco.Text.Trim() == "")
                {
                    btnPesqBanco_Click(this, new System.EventArgs());
                }
                else
                {
                    SendKeys.Send("{TAB}");
                }
            }
        }

        private void txtBanco_Leave(object sender, EventArgs e)
        {
            if (txtBanco.Text.Trim() != "")
            {
                clsPesquisaBanco pesq = new clsPesquisaBanco(db, dbu, true);

                pesq.strCodigo = txtBanco.Text.Trim();
                if (pesq.PesquisaDescricao())
                {
                    lblBanco.Text = pesq.Descricao();

                    txtAgencia.Select();
                }
                else
                {
                    // Clearing the text also fires TextChanged, which clears the label again.
                    txtBanco.Text = "";
                    lblBanco.Text = "";

                    txtBanco.Select();
                }
            }
        }

        private void txtBanco_TextChanged(object sender, EventArgs e)
        {
            // Any edit voids the last description, so ToConfirm refuses until a new lookup
            // succeeds.
            lblBanco.Text = "";
        }

        public override void ToConfirm()
        {
            // Tests the description label rather than the code box, so a code that was typed but
            // never found is treated as blank.
            if (lblBanco.Text.Trim() != "" && txtAgencia.Text.Trim() != "" && txtConta.Text.Trim() != "" && txtCheque.Text.Trim() != "")
            {
                CodBanco = txtBanco.Text.Trim();
                CodAgencia = txtAgencia.Text.Trim();
                CodConta = txtConta.Text.Trim();
                NrCheque = txtCheque.Text.Trim();

                // Reached only when every field is present; otherwise the dialog stays open with a
                // warning.
                base.ToConfirm();
            }
            else
            {
                Msg.Warning("Não pode haver valores em branco nesta tela!");
            }
        }

    }
}
