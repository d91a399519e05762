/*
 * Lets the user pick a client, loads that client's open credits into a list, edits them in memory
 * and writes them back on confirm. A client is found by typed code or by a picker in
 * PesquisarCliente. Then btnPesquisar or F7 runs PesquisarCreditosClientes, which fills Creditos
 * from the database and locks the code box. Creditos and the rows of lstCreditos are paired by
 * index: row i shows Creditos[i], and credits removed from the list stay at the tail of Creditos
 * with status "BT". Add, change and remove touch only memory, and ToConfirm saves the entries
 * back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Sql_Assistant;
using Draberix.Functions.Utils;

namespace SOLNOREN
{
    public partial class frmManutencaoCredito : Draberix.Models.mdlBaseEdit
    {
        /// <summary>
        /// Credits being edited; the first lstCreditos.Items.Count entries match the rows in order,
        /// and any further entries are removed credits waiting to be saved.
        /// </summary>
        private List<bsCreditoCli> Creditos = new List<bsCreditoCli>();
        /// <summary>
        /// Code of the last client found by PesquisarCliente, or 0 after LimparCampos; Pesquisar
        /// uses it to skip a repeated lookup of the same code.
        /// </summary>
        private int ultimoCliente = 0;

        public frmManutencaoCredito()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With Cod 0 the user picks a client in a query dialog first; a cancelled dialog leaves
        /// Cod at 0, so nothing is looked up.
        /// </summary>
        private void PesquisarCliente(int Cod)
        {
            string sql = "SELECT CODCLI, RAZAOSOCIAL, FANTASIA, CNPJ, CPF, NRCARTAO FROM CDCLIENTES";
            if (Cod == 0)
            {
                Draberix.Forms.AdvancedQuery ad = new Draberix.Forms.AdvancedQuery(Global.db, "PESQUISA", "CLIENTES");
                ad.Sql = sql;
                ad.AddColumn("CodCliente", "CODCLI", 60);
                ad.AddColumn("Razão Social", "RAZAOSOCIAL", 120);
                ad.AddColumn("Fantasia", "FANTASIA", 120);
                ad.AddColumn("CNPJ", "CNPJ", 90);
                ad.AddColumn("CPF", "CPF", 90);
                ad.AddColumn("Núm. Cartão", "NRCARTAO", 90);
                if (ad.Confirmed()) Cod = ad.ID.ToInt();
            }
            if (Cod != 0)
            {
                DataSet data = Global.db.AsDataset(sql + " where CODCLI=" + Cod.ToString());
                if (data.Tables.Count != 0 && data.Tables[0].Rows.Count != 0)
                {
                    // Setting the code can raise txtCodCliente_TextChanged, which clears the name,
                    // the list, ultimoCliente and btnPesquisar; so the name, ultimoCliente and the
                    // button are set after it.
                    txtCodCliente.Text = Draberix.Class.ConvertValue.ToString("CODCLI", data);
                    txtRazaoSocial.Text = Draberix.Class.ConvertValue.ToString("RAZAOSOCIAL", data);
                    ultimoCliente = Cod;
                    txtCodCliente.Select();
                    btnPesquisar.Enabled = true;
                }
                else
                {
                    // Clearing the code here also runs txtCodCliente_TextChanged, so nothing from
                    // the previous client is left on screen.
                    Draberix.Dialog.Msg.Warning("Cliente inválido ou inexistente.");
                    txtCodCliente.Clear();
                    txtCodCliente.Select();
                }
            }
        }

        /// <summary>
        /// Rebuilds the list from the database, adding rows in the same order as Creditos so the
        /// index pairing holds.
        /// </summary>
        private void CarregarCreditos()
        {
            CarregarLista();
            PesquisarCreditos();
            // With no open credits the list keeps only its columns and the total is not
            // recomputed.
            if (Creditos.Count > 0)
            {
                for (int i = 0; i < Creditos.Count; i++)
                    lstCreditos.AddItems(new string[] { Creditos[i].Tab.DTEMISSAO.ToString("dd/MM/yyyy"),
                                                        Creditos[i].Tab.DTVALIDADE.ToString("dd/MM/yyyy"),
                                                        Draberix.Class.ConvertValue.ToString(Creditos[i].Tab.VLRCREDITO) });
                VerificarCreditos();
            }
            else Draberix.Dialog.Msg.Warning("Cliente ainda não possui créditos.");
        }

        private void CarregarLista()
        {
            lstCreditos.Clear();
            lstCreditos.AddColumn("Data de Emissão", 120);
            lstCreditos.AddColumn("Data de Validade", 120);
            lstCreditos.AddColumn("Valor R$", 120, HorizontalAlignment.Right);
        }

        /// <summary>
        /// Sets the number of decimals shown in the total from the global value parameter.
        /// </summary>
        private void ConfigurarDecimais()
        {
            txtTotal.AmountOfDecimals = Global.par.Geral.DigitsValor;
        }

        /// <summary>
        /// A credit can only be added after the customer's credits have been loaded. Loading
        /// disables txtCodCliente until the search restarts, and that disabled box is what this check tests.
        /// </summary>
        private void AdicionarCredito()
        {
            if (txtCodCliente.Text != "" && !txtCodCliente.Enabled)
            {
                frmAdicionarCredito form = new frmAdicionarCredito();
                form.codigoCliente = txtCodCliente.AsInt;
                form.credito = new bsCreditoCli(Global.db, Global.sqlAst);
                if (form.Confirmed())
                {
                    // Inserting at the row count, not at the end of Creditos, keeps new credits
                    // ahead of removed ones: with 3 rows and one removed credit at index 3, the
                    // new credit takes index 3 and the removed one moves to 4.
                    int i = lstCreditos.Items.Count;
                    Creditos.Insert(i, form.credito);
                    lstCreditos.AddItems(new string[] { Creditos[i].Tab.DTEMISSAO.ToString("dd/MM/yyyy"),
                                                        Creditos[i].Tab.DTVALIDADE.ToString("dd/MM/yyyy"),
                                                        Draberix.Class.ConvertValue.ToString(Creditos[i].Tab.VLRCREDITO) });
                }
                // Runs even when the dialog is cancelled; it only recolours rows and recomputes
                // the total.
                VerificarCreditos();
            }
        }

        /// <summary>
        /// Edits only the first selected credit, working on a copy so that a cancelled dialog
        /// leaves the credit unchanged.
        /// </summary>
        private void AlterarCredito()
        {
            if(lstCreditos.Items.Count > 0)
            {
                if (lstCreditos.SelectedIndices.Count != 0)
                {
                    int index = lstCreditos.SelectedIndices[0];
                    frmAdicionarCredito form = new frmAdicionarCredito();
                    form.codigoCliente = txtCodCliente.AsInt;
                    form.credito = new bsCreditoCli(Global.db, Global.sqlAst);
                    form.credito.Assign(Creditos[index]);
                    if (form.Confirmed())
                    {
                        // Only a confirmed dialog copies the edited values back into the shared
                        // credit object.
                        Creditos[index].Assign(form.credito);                        
                        // The row's back colour is saved before its subitems are rebuilt and
                        // restored afterwards, keeping the list's row colouring.
                        Color cr = lstCreditos.Items[index].BackColor;
                        lstCreditos.Items[index].SubItems.Clear();
                        lstCreditos.Items[index].Text = Creditos[index].Tab.DTEMISSAO.ToString("dd/MM/yyyy");
                        lstCreditos.Items[index].SubItems.AddRange(new string[] {     Creditos[index].Tab.DTVALIDADE.ToString("dd/MM/yyyy"),
                                                                                Draberix.Class.ConvertValue.ToString(Creditos[index].Tab.VLRCREDITO) });
                        lstCreditos.Items[index].BackColor = cr;
                        VerificarCreditos();
                    }
                }
                else Draberix.Dialog.Msg.Warning("Nenhum crédito selecionado.");

            }
        }

        /// <summary>
        /// Removes the selected rows from the list only; each credit is kept in Creditos with
        /// status "BT" so that ToConfirm can update it in the database.
        /// </summary>
        private void RemoverCredito()
        {           
            if (lstCreditos.Items.Count > 0)
            {
                if (lstCreditos.SelectedIndices.Count != 0)
                {
                    string msg = "Tem certeza que deseja remover" + (lstCreditos.SelectedIndices.Count == 1 ? " o crédito selecionado?" :
                                                                    " os " + lstCreditos.SelectedIndices.Count.ToString() + " créditos selecionados?");
                    // The loop walks the selected indices from last to first, so removing a row
                    // never shifts a row still to be removed: with rows 1 and 3 selected, row 3
                    // goes first, then row 1.
                    if (Draberix.Dialog.Msg.Question(msg))
                        for (int i = lstCreditos.SelectedIndices.Count - 1; i >= 0; i--)
                        {
                            int index = lstCreditos.SelectedIndices[i];
                            Creditos[index].Tab.STATUS = "BT";
                            // The removed credit moves past the list's rows, so that they stay paired by index.
                            Creditos.Add(Creditos[index]);
                            Creditos.RemoveAt(index);
                            lstCreditos.Items.RemoveAt(index);
                            VerificarCreditos();
                        }
                }
                else Draberix.Dialog.Msg.Warning("Nenhum crédito selecionado.");
            }
        }

        /// <summary>
        /// Runs when the code box is left or Enter is pressed: a new nonzero code is looked up, the
        /// same code moves focus to the search button, and 0 clears the box and moves focus to the
        /// picker button.
        /// </summary>
        private void Pesquisar()
        {
            if (txtCodCliente.AsInt != 0)
            {
                if (txtCodCliente.AsInt != ultimoCliente)
                    PesquisarCliente(txtCodCliente.AsInt);
                else btnPesquisar.Select();
            }
            else
            {
                txtCodCliente.Clear();
                btnCodCliente.Select();
            }
        }

        /// <summary>
        /// After loading, the code box is disabled until ReiniciarPesquisa, which is the state
        /// AdicionarCredito checks before allowing an add.
        /// </summary>
        private void PesquisarCreditosClientes()
        {
            if (txtCodCliente.AsInt != 0)
            {
                CarregarCreditos();
                txtCodCliente.Enabled = false;
                btnPesquisar.Enabled = false;
                btnReiniciar.Enabled = true;
            }
            else
            {
                Draberix.Dialog.Msg.Warning("Nenhum cliente foi selecionado.");
                txtCodCliente.Select();
            }
        }

        /// <summary>
        /// Only credits with status 'AB' are loaded, each opened by its IDCREDITOCLI.
        /// </summary>
        private void PesquisarCreditos()
        {
            Creditos.Clear();
            DataSet data = Global.db.AsDataset("SELECT IDCREDITOCLI FROM CREDITO_CLI where STATUS='AB' and CODCLI=" + txtCodCliente.AsInt.ToString());
            if (data.Tables.Count != 0 && data.Tables[0].Rows.Count != 0)
                for (int i = 0; i < data.Tables[0].Rows.Count; i++)
                {
                    bsCreditoCli cr = new bsCreditoCli(Global.db, Global.sqlAst);
                    int id = Draberix.Class.ConvertValue.ToInt("IDCREDITOCLI", i, data);
                    cr.Open(id);
                    Creditos.Add(cr);
                }
        }

        /// <summary>
        /// Walks only the list rows, so removed credits at the tail of Creditos are skipped. A
        /// credit whose validity date is before today is shown red and left out of the total: with
        /// 50 valid until today and 30 expired yesterday, the total is 50.
        /// </summary>
        private void VerificarCreditos()
        {
            decimal total = 0;
            for (int i = 0; i < lstCreditos.Items.Count; i++)
                if (Creditos[i].Tab.DTVALIDADE < DateTime.Now.Date)
                    lstCreditos.Items[i].ForeColor = Color.Red;
                else
                {
                    lstCreditos.Items[i].ForeColor = Color.Black;
                    total = total + Creditos[i].Tab.VLRCREDITO;
                }
            txtTotal.AsDecimal = total;
        }

        /// <summary>
        /// Resetting ultimoCliente to 0 makes the next Pesquisar look the client up again even if
        /// the code is unchanged.
        /// </summary>
        private void LimparCampos()
        {
            txtRazaoSocial.Clear();
            txtTotal.AsDecimal = Draberix.Class.ConvertValue.ToDecimal("0,00");
            lstCreditos.Clear();
            Creditos.Clear();
            ultimoCliente = 0;
        }

        /// <summary>
        /// Asks for confirmation only when credits are loaded, since resetting drops all unsaved
        /// in-memory changes.
        /// </summary>
        private void ReiniciarPesquisa()
        {
            bool passou = true;
            if (Creditos.Count > 0)
                passou = Draberix.Dialog.Msg.Question("Algumas alterações serão ser perdidas. Deseja reiniciar?");
            if(passou)
            {
                LimparCampos();
                txtCodCliente.Enabled = true;
                btnPesquisar.Enabled = true;
                btnReiniciar.Enabled = false;
                txtCodCliente.Text = "";
                txtCodCliente.Select();
            }
        }

        /// <summary>
        /// Pads the credit id to 9 digits, prefixes "850" and appends the check digit from
        /// CodBarra: id 42 gives "850000000042" plus one digit.
        /// </summary>
        private string GerarBarraCredito(int codigoTabela)
        {
            string strDigitoVerificador = Draberix.Class.ConvertValue.ToString(codigoTabela);
            strDigitoVerificador = strDigitoVerificador.PadLeft(9, '0');
            string barra = "850" + strDigitoVerificador;

            return barra + CodBarra.getDigitoVerificador(barra);
        }

        /// <summary>
        /// With a client chosen but no credits in memory, nothing is saved and the form is not
        /// passed on to base.ToConfirm.
        /// </summary>
        public override void ToConfirm()
        {
            bool passou = true;
            if (txtCodCliente.AsInt != 0)
            {
                if (Creditos.Count > 0)
                {
                    passou = Draberix.Dialog.Msg.Question("Deseja confirmar as alterações?");
                    if (passou)
                    {
                        for (int i = 0; i < Creditos.Count; i++)
                        {
                            bool alterou = false;
                            bsCreditoCli credito = new bsCreditoCli(Global.db, Global.sqlAst);
                            // All of the client's credits are read, whatever their status, so
                            // removed ("BT") credits that already exist are found and updated.
                            DataSet dsCreditos = Global.db.AsDataset("SELECT IDCREDITOCLI FROM CREDITO_CLI where CODCLI=" + txtCodCliente.AsInt.ToString());
                            if (dsCreditos.Tables.Count != 0 && dsCreditos.Tables[0].Rows.Count != 0)
                                for (int j = 0; j < dsCreditos.Tables[0].Rows.Count; j++)
                                {
                                    int idCredito = Draberix.Class.ConvertValue.ToInt("IDCREDITOCLI", j, dsCreditos);
                                    if (Creditos[i].Tab.IDCREDITOCLI == idCredito)
                                    {
                                        credito = Creditos[i];                                        
                                        alterou = credito.Save(enmCrud.Update);
                                        break;
                                    }
                                }
                            // A credit not found among the client's stored ids is new; it is
                            // inserted only if still open, so a credit added and then removed
                            // before confirming is never saved.
                            if (!alterou)
                            {
                                credito = Creditos[i];
                                if (Creditos[i].Tab.STATUS == "AB")
                                {
                                    credito.Save(enmCrud.Insert);
                                    // The barcode is built from IDCREDITOCLI read after the
                                    // insert, so a second Update is needed to store it.
                                    credito.Tab.BARRACREDITO = GerarBarraCredito(credito.Tab.IDCREDITOCLI);
                                    credito.Save(enmCrud.Update);
                                }
                            }
                        }
                        Draberix.Dialog.Msg.Warning("Alterações realizadas com sucesso.");                        
                        base.ToConfirm();
                    }
                }
            }
            else if (Draberix.Dialog.Msg.Question("Nenhuma alteração foi realizada. Desejar sair?"))
                    base.ToConfirm();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            PesquisarCreditosClientes();            
        }

        private void adicionarF9ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AdicionarCredito();
        }

        private void removerF10ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RemoverCredito();
        }

        private void alterarF11ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AlterarCredito();
        }

        private void txtCodCliente_Leave(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void txtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter || e.KeyData == Keys.Return)
                Pesquisar();
        }

        private void btnCodCliente_Click(object sender, EventArgs e)
        {
            PesquisarCliente(0);
        }

        private void frmManutencaoCredito_Load(object sender, EventArgs e)
        {
            ConfigurarDecimais();
            txtCodCliente.Select();
        }

        private void btnReiniciar_Click(object sender, EventArgs e)
        {
            ReiniciarPesquisa();
        }

        /// <summary>
        /// Any change to the code drops the loaded client and credits, so credits are never shown
        /// or saved for a code other than the one that loaded them.
        /// </summary>
        private void txtCodCliente_TextChanged(object sender, EventArgs e)
        {
            LimparCampos();
            btnPesquisar.Enabled = false;
        }

        /// <summary>
        /// Delete works as a second key for remove, and Return as a second key for change.
        /// </summary>
        private void lstCreditos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F9) AdicionarCredito();
            if (e.KeyData == Keys.F10 || e.KeyData == Keys.Delete) RemoverCredito();
            if (e.KeyData == Keys.Return || e.KeyData == Keys.F11) AlterarCredito();            
        }

        /// <summary>
        /// The key code is read from the message's WParam, so modifier keys are not checked. F7 and
        /// F12 return true even when their button is disabled, so these keys are always taken by
        /// the form.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //Atalhos de teclado.
            if (msg.WParam.ToInt32() == (int)Keys.F7) // F7 - Pesquisar.
            {
                if (btnPesquisar.Enabled) PesquisarCreditosClientes();
                return true;
            }
            if (msg.WParam.ToInt32() == (int)Keys.F12) // F12 - Reiniciar pesquisa.
            {
                if (btnReiniciar.Enabled) ReiniciarPesquisa();
                return true;
            }
            if (msg.WParam.ToInt32() == (int)Keys.F9) // F9 - Adicionar Crédito.
            {
                // F9 is handled whatever control has focus; AdicionarCredito's own check blocks it
                // until credits are loaded.
                AdicionarCredito();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
