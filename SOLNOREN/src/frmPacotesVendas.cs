/*
 * Edit form for one sales package: a description plus an inactive flag stored as 'S' or 'N' in
 * CDPACOTESVENDAS. On load it shows a code from the generator and, in edit mode, fills the
 * controls from the row whose key is ID. ToConfirm requires a description, then inserts a row
 * under a newly incremented code or updates the existing row. It calls the base confirmation only
 * after the write succeeds.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Draberix.Models;
using Draberix.Class;
using Draberix.Database;
using Draberix.Dialog;

namespace SOLNOREN
{
    public partial class frmPacotesVendas : mdlBaseEdit
    {
        public frmPacotesVendas()
        {
            InitializeComponent();
        }
        /// <summary>
        /// When the query returns no row the controls are left as Load set them, so the description
        /// stays empty.
        /// </summary>
        private void CarregarControles()
        {
            DataSet ds = Global.db.AsDataset("SELECT DESCRICAO, INATIVO FROM CDPACOTESVENDAS WHERE CODPACOTESVENDAS = " + this.ID.ToString());
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                this.lblCodigo.Text = this.ID.ToString();
                this.txtDescricao.Text = ConvertValue.ToString("DESCRICAO", ds);
                this.cbInativo.Checked = ConvertValue.ToBool("INATIVO", ds);
            }
        }
        private void frmPacotesVendas_Load(object sender, EventArgs e)
        {
            // In insert mode this displayed code comes from a plain GeneratorID call, while the
            // code actually stored is taken from the Increment call in ToConfirm.
            this.lblCodigo.Text = Global.dbu.GeneratorID("CDPACOTESVENDAS", "CODPACOTESVENDAS").ToString();
            this.txtDescricao.Text = "";
            this.txtDescricao.Select();

            if (this.StatusForm == enmStatusForm.Edit)
            {
                CarregarControles();
            }
        }
        private void MostraMensagemErro()
        {
            Msg.Error("Ocorreu um erro ao gravar o Pacote de vendas. Tente novamente uma outra hora!");
            // Logs Global.db.LastSql so the statement behind the failed write can be inspected.
            Global.le.Save(Global.db.LastSql);
        }
        public override void ToConfirm()
        {
            if (string.IsNullOrEmpty(this.txtDescricao.Text))
            {
                Msg.Warning("O campo Descrição é de preenchimento obrigatório. Favor verificar!");
                return;
            }

            if (this.StatusForm == enmStatusForm.Insert)
            {
                int i = 0, n = 0;
                // Each pass draws a new code with Increment and tries the insert, and a failed
                // write moves on to the next code. On success n is stored in ID, where
                // Cadastro.Run reads it back.
                while (i++ <= 100)
                {
                    n = Global.dbu.GeneratorID("CDPACOTESVENDAS", "CODPACOTESVENDAS", enmTypeGenerator.Increment);
                    string yy = "INSERT INTO CDPACOTESVENDAS(CODPACOTESVENDAS, DESCRICAO, INATIVO) VALUES("+n.ToString()+", "+Global.dbu.QuotedStr(this.txtDescricao.Text)
                      + ", " + (this.cbInativo.Checked?Global.dbu.QuotedStr("S"):Global.dbu.QuotedStr("N")) + ");";

                    if (Global.db.ToModify(yy))
                    {
                        this.ID.CentralObject = n;
                        break;
                    }
                }
                if (i > 100)
                {
                    MostraMensagemErro();
                    return;
                }
            }
            else if (this.StatusForm == enmStatusForm.Edit)
            {
                int cod = this.ID.ToInt();
                string yy = "UPDATE CDPACOTESVENDAS SET DESCRICAO = " + Global.dbu.QuotedStr(this.txtDescricao.Text) + ", " 
                      + "    INATIVO = " + (this.cbInativo.Checked?Global.dbu.QuotedStr("S"):Global.dbu.QuotedStr("N"))+ " WHERE CODPACOTESVENDAS = " + cod.ToString() + ";";
                if (!Global.db.ToModify(yy))
                {
                    MostraMensagemErro();
                    return;
                }
            }
            else
            {
                // Any other status writes nothing and skips the base confirmation.
                return;
            }
            base.ToConfirm();
        }

        private void cbInativo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the checkbox moves focus to the confirm button instead of being passed on.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                this.btnConfirmar.Select();
            }
        }

    }
}
