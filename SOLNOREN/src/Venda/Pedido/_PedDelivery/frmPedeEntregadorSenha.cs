/*
 * Builds a deliverer prompt in code on top of mdlBaseEdit: a code box with a search button, a
 * label for the name and a masked password box. Enter in the code box, leaving it with a code, the
 * search button and a code given to the constructor (on Load) all go through pesquisaEntregador.
 * That method reads the row through entregador, refuses unknown or inactive deliverers, shows the
 * description and moves focus to the password. ToConfirm reads the row again, compares the typed
 * password with PASS as a case-sensitive string, and stores the code in ID before the base
 * confirm.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Dialog;
using Draberix.Forms;
using Draberix.Models;

namespace SOLNOREN.Venda.Pedido._PedDelivery
{
    /// <summary>
    /// Asks the deliverer of an order and his password (CDENTREGADORES.PASS, as the register keeps
    /// it). The chosen code is handed back through ID.
    /// </summary>
    public class frmPedeEntregadorSenha : mdlBaseEdit
    {
        private readonly Draberix.Controls.kcmTextBox txtCodEntregador = new Draberix.Controls.kcmTextBox(null);
        private readonly Draberix.Controls.kcmTextBox txtSenha = new Draberix.Controls.kcmTextBox(null);
        private readonly Label lblDescrEntregador = new Label { BorderStyle = BorderStyle.Fixed3D, Location = new Point(148, 14), Size = new Size(447, 20) };
        /// <summary>
        /// Code given at construction; the parameterless constructor passes 0, which makes Load
        /// skip the lookup.
        /// </summary>
        private readonly int cod;

        public frmPedeEntregadorSenha() : this(0) { }

        public frmPedeEntregadorSenha(int cod)
        {
            this.cod = cod;
            Text = "Identificação do entregador";
            txtCodEntregador.Name = "txtCodEntregador";
            txtCodEntregador.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            txtCodEntregador.Location = new Point(75, 14);
            txtCodEntregador.Size = new Size(37, 20);
            // Enter looks up whatever AsInt holds, so a code of 0 opens the search list rather
            // than a direct lookup.
            txtCodEntregador.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) pesquisaEntregador(txtCodEntregador.AsInt); };
            // A code of 0 skips the lookup here, so leaving the box with 0 does not open the
            // search list.
            txtCodEntregador.Leave += (s, e) => { if (txtCodEntregador.AsInt != 0) pesquisaEntregador(txtCodEntregador.AsInt); };
            txtSenha.Name = "txtSenha";
            txtSenha.PasswordChar = '*';
            txtSenha.Location = new Point(75, 47);
            txtSenha.Size = new Size(520, 20);
            var btnPesq = new Button { Image = global::SOLNOREN.Properties.Resources.lupa, Location = new Point(112, 13), Size = new Size(32, 23) };
            // Passing 0 sends pesquisaEntregador to the search list first.
            btnPesq.Click += (s, e) => pesquisaEntregador(0);
            tbGeneral.Controls.AddRange(new Control[] {
                new Label { Text = "Entregador", AutoSize = true, Location = new Point(6, 17) }, txtCodEntregador, btnPesq, lblDescrEntregador,
                new Label { Text = "Senha", AutoSize = true, Location = new Point(6, 50) }, txtSenha });
            tbGeneral.Size = new Size(603, 80);
            tcEdit.Size = new Size(611, 106);
            btnConfirmar.Location = new Point(434, 120);
            btnCancelar.Location = new Point(528, 120);
            ClientSize = new Size(623, 149);
            // The code box is selected after the lookup, so focus ends there even when a
            // successful lookup had moved it to the password.
            Load += (s, e) => { if (this.cod != 0) pesquisaEntregador(this.cod); txtCodEntregador.Select(); };
        }

        /// <summary>
        /// Single-row lookup by IDENTREGADOR; an unknown code gives an empty first table, which
        /// both callers test before reading columns.
        /// </summary>
        private DataSet entregador(int cod)
        {
            return Global.db.AsDataset("SELECT IDENTREGADOR, DESCRICAO, INATIVO, PASS FROM CDENTREGADORES WHERE IDENTREGADOR = " + cod);
        }

        /// <summary>0 opens the search of the active deliverers first.</summary>
        private bool pesquisaEntregador(int cod)
        {
            if (cod == 0)
            {
                // The list shows only rows with INATIVO = 'N'; cancelling returns false and leaves
                // the fields as they were.
                AdvancedQuery aq = new AdvancedQuery(Global.db, "frmPedeEntregadorSenha", "Pesquisa de Entregadores");
                aq.Sql = "SELECT IDENTREGADOR, DESCRICAO FROM CDENTREGADORES";
                aq.AditionalFilter = " INATIVO = 'N' ";
                aq.AddColumn("Cód. Entregador", "IDENTREGADOR", 90);
                aq.AddColumn("Descrição", "DESCRICAO", 200);
                if (!aq.Confirmed())
                    return false;
                // The chosen code then goes through the same lookup and checks as a typed one.
                cod = aq.ID.ToInt();
            }
            DataSet ds = entregador(cod);
            // Cleared before the checks so that a failed lookup does not keep the previous
            // deliverer's name on screen.
            lblDescrEntregador.Text = "";
            if (ds.Tables[0].Rows.Count == 0)
            {
                Msg.Information("Entregador inexistente. Favor verificar!");
                return false;
            }
            if (ConvertValue.ToBool("INATIVO", ds))
            {
                Msg.Information("Entregador inativo. Favor verificar!");
                // Only an inactive deliverer clears the code box; an unknown code stays in it for
                // correction.
                txtCodEntregador.Clear();
                return false;
            }
            // Writes the code back so that a code picked from the search list appears in the box.
            txtCodEntregador.AsInt = cod;
            lblDescrEntregador.Text = ConvertValue.ToString("DESCRICAO", ds);
            txtSenha.Select();
            return true;
        }

        /// <summary>False for an unknown code and for an inactive deliverer.</summary>
        public bool entregadorAtivo(int cod)
        {
            DataSet ds = entregador(cod);
            return ds.Tables[0].Rows.Count > 0 && !ConvertValue.ToBool("INATIVO", ds);
        }

        public override void ToConfirm()
        {
            // The row is read again at confirm time, so a code of 0 or one with no matching row is
            // stopped here whatever the screen shows.
            if (!entregadorAtivo(txtCodEntregador.AsInt))
            {
                Msg.Information("É necessário escolher um entregador!");
                return;
            }
            if (ConvertValue.ToString("PASS", entregador(txtCodEntregador.AsInt)) != txtSenha.Text)
            {
                Msg.Warning("A senha do entregador está incorreta. Favor verificar!");
                // A wrong password clears only the password box and keeps the dialog open with the
                // same deliverer.
                txtSenha.Clear();
                txtSenha.Select();
                return;
            }
            // Set before base.ToConfirm, so the code is in ID when the dialog closes.
            ID.CentralObject = txtCodEntregador.AsInt;
            base.ToConfirm();
        }
    }
}
