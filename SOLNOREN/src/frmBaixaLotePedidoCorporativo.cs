/*
 * Lets a user find open orders, either for one client or for an emission date range, tick some of
 * them in a checkable list and close them in one batch. A pair of radio buttons picks the filter.
 * Their click handlers call verificaFiltroCliente or verificaFiltroData, which may clear the list
 * after a question and then call mudaFiltro to enable the matching inputs. The search button runs
 * preencheGrid, which fills lstPedidos under the columns that carregaLista set up on load.
 * Confirming the dialog runs baixapedidos, which asks for confirmation and an admin login, then
 * updates each ticked order and its items and can also move stock; ToConfirm closes through the
 * base class only when that returns true.
 */
using Draberix.Class;
using Draberix.Controls;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Forms;
using Draberix.Params;
using Draberix.Solus;
using Draberix.Solus.Data;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SOLNOREN
{
    public class frmBaixaLotePedidoCorporativo : Draberix.Models.mdlBaseEdit
    {
        private GroupBox grpOperNota;
        private GroupBox grpNota;
        /// <summary>
        /// Checkable list of search results; its column keys, such as CODPEDIDO, are the names that
        /// getField reads back in baixapedidos.
        /// </summary>
        private kcmListview lstPedidos;
        private GroupBox grpCliente;
        private Label lblRazaoSocial;
        private Label lblCodCli;
        private Label lblExibiRazaoSocial;
        private Button btnVincCli;
        private kcmTextBox txtCodCli;
        private RadioButton rdbtnCliente;
        private RadioButton rdbtnDtEmissao;
        private Button button1;
        /// <summary>
        /// Starts disabled and is enabled only when preencheGrid loads at least one row; toggling
        /// it ticks or unticks every row.
        /// </summary>
        private CheckBox chkMarcartodos;
        private GroupBox groupBox1;
        private Panel panel2;
        private Panel panel1;
        /// <summary>
        /// Holds the two date pickers; besides enabling them, its Enabled flag is what
        /// verificaFiltroCliente and verificaFiltroData read to tell which filter is currently
        /// active.
        /// </summary>
        private Panel pnPeriodo;
        private DateTimePicker dtEmissaoAte;
        private Label label2;
        private Label label1;
        private DateTimePicker dtEmissaoDe;
        private IContainer components = null;

        /// <summary>
        /// Selects which WHERE clause preencheGrid builds and which empty-result warning it shows.
        /// </summary>
        private enum tipoConsulta
        {
            porCliente = 0, 
            porData = 1
        };

        public frmBaixaLotePedidoCorporativo()
        {
            this.InitializeComponent();
        }

        #region Métodos

        /// <summary>
        /// Defines the five columns in the same order as the string arrays that preencheGrid adds,
        /// so each value lands under its header; the date and value columns get display formats
        /// here.
        /// </summary>
        private void carregaLista()
        {
            this.lstPedidos.AddColumn("Cód.Pedido", "CODPEDIDO", 70);
            this.lstPedidos.AddColumn("Cód.Cli", "CODCLI", 65);
            this.lstPedidos.AddColumn("Cliente", "RAZAOSOCIAL", 180);
            this.lstPedidos.AddColumn("Emissão", "DTEMISSAO", 73, "dd/MM/yyyy");
            this.lstPedidos.AddColumn("Valor", "VLRTOTAL", 76, "#,##0.00", HorizontalAlignment.Right);
        }

        /// <summary>
        /// A code of 0 opens a search dialog over all clients and, when a row is confirmed, calls
        /// itself again with the chosen code, so the lookup and field filling below run on that
        /// second call.
        /// </summary>
        private void buscaCliente(int codCli)
        {
            if (codCli == 0)
            {
                AdvancedQuery advancedQuery = new AdvancedQuery(Global.db, "CDCLIENTES", "consClientes");
                advancedQuery.Sql = "SELECT CODCLI,RAZAOSOCIAL,FANTASIA,CPF,CNPJ, NRCARTAO FROM CDCLIENTES";
                advancedQuery.AddColumn("Cod.Cli", "CODCLI", 50);
                advancedQuery.AddColumn("Razão Social", "RAZAOSOCIAL", 180);
                advancedQuery.AddColumn("Fantasia", "FANTASIA", 180);
                advancedQuery.AddColumn("CPF", "CPF", 80);
                advancedQuery.AddColumn("CNPJ", "CNPJ", 80);
                advancedQuery.AddColumn("Núm. Cartão", "NRCARTAO", 90);
                if (advancedQuery.Confirmed())
                {
                    this.buscaCliente(advancedQuery.ID.ToInt());
                }
            }
            else
            {
                // Looks up the exact code; when found, the text box and the name label are
                // refilled from the row, otherwise a warning is shown and both are left as they
                // were.
                DataSet dsCliente = Global.db.AsDataset("SELECT CODCLI,RAZAOSOCIAL,FANTASIA FROM CDCLIENTES WHERE CODCLI = " + codCli.ToString());
                if (dsCliente.Tables.Count > 0 && dsCliente.Tables[0].Rows.Count > 0)
                {
                    this.txtCodCli.AsInt = ConvertValue.ToInt("CODCLI", dsCliente);
                    this.lblExibiRazaoSocial.Text = ConvertValue.ToString("RAZAOSOCIAL", dsCliente);
                    return;
                }
                Msg.Warning("Cliente inexistente!");
            }
        }

        /// <summary>
        /// Both queries join orders to clients and keep only STATUS = 'AB', which the warnings call
        /// open orders; they differ only in filtering by txtCodCli or by an inclusive BETWEEN over
        /// the two pickers, each converted to a date-only database value.
        /// </summary>
        private void preencheGrid(frmBaixaLotePedidoCorporativo.tipoConsulta FiltrodeConsulta)
        {
            string sql = "";
            switch (FiltrodeConsulta)
            {
                case frmBaixaLotePedidoCorporativo.tipoConsulta.porCliente:
                    sql = " SELECT P.CODPEDIDO,P.CODCLI,C.RAZAOSOCIAL,P.DTEMISSAO,P.VLRTOTAL FROM PEDIDO P "
+ " INNER JOIN CDCLIENTES C "
+ " ON P.CODCLI = C.CODCLI "
+ " WHERE P.STATUS = 'AB' AND P.CODCLI  = " + this.txtCodCli.AsInt.ToString();
                    break;
                case frmBaixaLotePedidoCorporativo.tipoConsulta.porData:
                    sql = " SELECT P.CODPEDIDO,P.CODCLI,C.RAZAOSOCIAL,P.DTEMISSAO,P.VLRTOTAL FROM PEDIDO P "
+ " INNER JOIN CDCLIENTES C "
+ " ON P.CODCLI = C.CODCLI "
+ " WHERE P.STATUS = 'AB' AND P.DTEMISSAO BETWEEN '" + Global.db.getDbDateValue(enmTypeDateField.OnlyDate, this.dtEmissaoDe.Value) + "' AND '" + Global.db.getDbDateValue(enmTypeDateField.OnlyDate, this.dtEmissaoAte.Value) + "'";
                    break;
            }
            DataSet dsPedidos = Global.db.AsDataset(sql);
            // With any rows the list is rebuilt from scratch; with none, a warning naming the
            // active filter is shown, the list is emptied and the select-all box is disabled.
            if (dsPedidos.Tables.Count > 0 && dsPedidos.Tables[0].Rows.Count > 0)
            {
                this.lstPedidos.Items.Clear();
                for (int i = 0; i < dsPedidos.Tables[0].Rows.Count; i++)
                {
                    string[] linha = new string[]
					{
						ConvertValue.ToString("CODPEDIDO", i, dsPedidos),
						ConvertValue.ToString("CODCLI", i, dsPedidos),
						ConvertValue.ToString("RAZAOSOCIAL", i, dsPedidos),
						ConvertValue.ToString("DTEMISSAO", i, dsPedidos),
						ConvertValue.ToString("VLRTOTAL", i, dsPedidos)
					};
                    this.lstPedidos.AddItems(linha);
                }
                this.chkMarcartodos.Enabled = true;
            }
            else
            {
                if (FiltrodeConsulta == frmBaixaLotePedidoCorporativo.tipoConsulta.porCliente)
                {
                    Msg.Warning("Não há pedidos em aberto do cliente solicitado!");
                }
                else
                {
                    Msg.Warning("Não há pedidos em aberto para o intervalo solicitado!");
                }
                this.chkMarcartodos.Enabled = false;
                this.lstPedidos.Items.Clear();
            }
        }

        /// <summary>
        /// Runs on Load: puts focus on the client radio, which the designer leaves checked, and
        /// builds the list columns.
        /// </summary>
        private void EventLoad()
        {
            this.rdbtnCliente.Focus();
            this.carregaLista();
        }

        /// <summary>
        /// Returns true only when at least one order is ticked, the code list is confirmed, the
        /// admin login passes and the last ToModify call made returned true. Each ToModify
        /// overwrites result: with orders 12 and 15 ticked, success on 12 then a failed header
        /// update on 15 returns false; if no ticked order is found, it stays false.
        /// </summary>
        private bool baixapedidos()
        {
            LoginAdm loginAdm = new LoginAdm(Global.db, Global.dbu);
            bool result = false;
            string msgSemSelecao = "Para confirmar é necessário que haja itens selecionados na lista de Pedidos!";
            string sqlPedido = "SELECT CODPEDIDO,STATUS,VLRTOTAL, CODCLI, BAIXAR_ESTOQUE_BAIXA_PEDIDO FROM PEDIDO WHERE CODPEDIDO = ";
            // Each closed order records the logged-in user's code; the order code is appended on
            // each loop pass.
            string sqlBaixaPedido = "UPDATE PEDIDO SET STATUS = 'BT', CODUSUARIO = " + Global.loginUser.CodUsuario.ToString() + " WHERE CODPEDIDO = ";
            string msgConfirmacao = "Voce tem certeza que deseja baixar o(s) seguinte(s) pedido(s) ?\n";
            string codigosPedidos = "";
            if (this.lstPedidos.CheckedItems.Count > 0)
            {
                for (int i = 0; i < this.lstPedidos.CheckedIndices.Count; i++)
                {
                    // Builds the confirmation text one line per ticked order, e.g. codes 12 and 15
                    // give "-  12" and "-  15" on separate lines.
                    codigosPedidos = codigosPedidos + "-  " + this.lstPedidos.getField("CODPEDIDO", this.lstPedidos.CheckedIndices[i]).ToString() + "\r\n";
                }
                // The && means the admin login appears only after the question is answered yes;
                // declining either one returns false with nothing changed.
                if (Msg.Question(msgConfirmacao + codigosPedidos) && loginAdm.Show())
                {
                    for (int j = 0; j < this.lstPedidos.CheckedItems.Count; j++)
                    {
                        int codPedido = this.lstPedidos.getField("CODPEDIDO", this.lstPedidos.CheckedIndices[j]).ToInt();
                        // Each order is re-read before updating; a code with no row is skipped
                        // without a message.
                        DataSet dsPedido = Global.db.AsDataset(sqlPedido + codPedido.ToString());
                        if (dsPedido.Tables.Count > 0 && dsPedido.Tables[0].Rows.Count > 0)
                        {
                            result = Global.db.ToModify(sqlBaixaPedido + codPedido.ToString());
                            // A failed header update reports the order and skips its stock and
                            // item steps.
                            if (!result)
                            {
                                Msg.Error("Não foi possível baixar o pedido número " + codPedido.ToString());
                            }
                            else
                            {
                                string sql = "UPDATE PEDIDOITEM SET STATUS = 'BT'  WHERE STATUS = 'AB' AND CODPEDIDO = ";
                                // Errors while moving stock are reported and then swallowed, so
                                // the item status update below still runs for this order.
                                try
                                {
                                    //Se True, baixar estoque na baixa do pedido corporativo
                                    if (ConvertValue.ToBool("BAIXAR_ESTOQUE_BAIXA_PEDIDO", dsPedido))
                                    {
                                        // The stock query reads only the items still open, before
                                        // the item status update runs.
                                        string sqlItensAbertos = "select codbarra, qtde from pedidoitem where status = 'AB' and codpedido = ";
                                        DataSet dsItensAbertos = Global.db.AsDataset(sqlItensAbertos + codPedido.ToString());
                                        bsPEDIDO bsPEDIDO = new bsPEDIDO(Global.db, Global.sqlAst);
                                        for (int k = 0; k < dsItensAbertos.Tables[0].Rows.Count; k++)
                                        {
                                            // One alterarEstoque call per open item, passing its
                                            // bar code, quantity, the order code and the client
                                            // code taken from the order row.
                                            bsPEDIDO.alterarEstoque(ConvertValue.ToString("codbarra", k, dsItensAbertos), ConvertValue.ToDecimal("qtde", k, dsItensAbertos), codPedido, ConvertValue.ToString("CODCLI", dsPedido));
                                        }
                                    }
                                }
                                catch
                                {
                                    Msg.Error("Erro ao baixar o estoque dos itens do pedido número " + codPedido.ToString());
                                }

                                // Only items still in 'AB' change to 'BT'; items in any other
                                // status keep it.
                                result = Global.db.ToModify(sql + codPedido.ToString());
                                if (!result)
                                {
                                    Msg.Error("Não foi possível baixar os itens do pedido número " + codPedido.ToString());
                                }
                            }
                        }
                    }
                    return result;
                }
                return result;
            }
            Msg.Warning(msgSemSelecao);
            result = false;
            return result;
        }
        /// <summary>
        /// Reverts the radio choice after the user declines to redo the search: whichever radio the
        /// click left checked is swapped back to the other one.
        /// </summary>
        private void naomudabtnbox()
        {
            if (this.rdbtnCliente.Checked)
            {
                this.rdbtnCliente.Checked = false;
                this.rdbtnDtEmissao.Checked = true;
            }
            else
            {
                this.rdbtnCliente.Checked = true;
            }
        }
        /// <summary>
        /// Enables the client group or the date panel to match the checked radio and always clears
        /// the client code and name, also when switching to the date filter.
        /// </summary>
        private void mudaFiltro()
        {
            if (this.rdbtnCliente.Checked)
            {
                this.grpCliente.Enabled = true;
                this.pnPeriodo.Enabled = false;
            }
            else
            {
                this.grpCliente.Enabled = false;
                this.pnPeriodo.Enabled = true;
            }
            this.txtCodCli.Clear();
            this.lblExibiRazaoSocial.Text = "";
        }
        /// <summary>
        /// With an empty list the filter switches at once. With results shown, clicking the date
        /// filter while it is already active does nothing; otherwise the user is asked whether to
        /// redo the search, a yes clears the list and switches, and a no restores the previous
        /// radio.
        /// </summary>
        private void verificaFiltroData()
        {
            if (this.lstPedidos.Items.Count > 0)
            {
                // Date radio checked while the date panel is already enabled means this filter was
                // active before the click.
                if (this.rdbtnDtEmissao.Checked && this.pnPeriodo.Enabled)
                {
                    return;
                }
                if (Msg.Question("Voce deseja refazer a pesquisa ?"))
                {
                    this.lstPedidos.Items.Clear();
                    this.rdbtnDtEmissao.Checked = true;
                    this.mudaFiltro();
                }
                else
                {
                    this.naomudabtnbox();
                }
            }
            else
            {
                this.mudaFiltro();
            }
        }
        /// <summary>
        /// Mirror of verificaFiltroData for the client radio; here a disabled date panel means the
        /// client filter was already active.
        /// </summary>
        private void verificaFiltroCliente()
        {
            if (this.lstPedidos.Items.Count > 0)
            {
                if (this.rdbtnCliente.Checked && !this.pnPeriodo.Enabled)
                {
                    return;
                }
                if (Msg.Question("Voce deseja refazer a pesquisa ?"))
                {
                    this.lstPedidos.Items.Clear();
                    this.rdbtnCliente.Checked = true;
                    this.mudaFiltro();
                }
                else
                {
                    this.naomudabtnbox();
                }
            }
            else
            {
                this.mudaFiltro();
            }
        }
        /// <summary>
        /// Ticks or unticks every row to match chkMarcartodos; with an empty list nothing happens.
        /// </summary>
        private void marcarTodosItens()
        {
            if (this.chkMarcartodos.Checked)
            {
                if (this.lstPedidos.Items.Count > 0)
                {
                    for (int i = 0; i < this.lstPedidos.Items.Count; i++)
                    {
                        this.lstPedidos.Items[i].Checked = true;
                    }
                    return;
                }
            }
            else if (this.lstPedidos.Items.Count > 0)
            {
                for (int j = 0; j < this.lstPedidos.Items.Count; j++)
                {
                    this.lstPedidos.Items[j].Checked = false;
                }
            }
        }
        #endregion

        #region Eventos

        /// <summary>
        /// base.ToConfirm runs only when baixapedidos returns true, so a false result keeps the
        /// dialog open after baixapedidos has shown its own messages.
        /// </summary>
        public override void ToConfirm()
        {
            LoginAdm loginAdm = new LoginAdm(Global.db, Global.dbu);
            if (baixapedidos())
            {
                Msg.Information("Pedidos baixados com sucesso!");
                base.ToConfirm();
            }
        }

        private void frmBaixaLotePedidoCorporativo_Load(object sender, EventArgs e)
        {
            this.EventLoad();
        }
        private void btnVincCli_Click(object sender, EventArgs e)
        {
            this.buscaCliente(0);
        }
        /// <summary>
        /// The client filter needs a nonzero code and otherwise moves focus back to the code box;
        /// the date filter searches without checking the range.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (this.rdbtnCliente.Checked)
            {
                if (this.txtCodCli.AsInt != 0)
                {
                    this.preencheGrid(frmBaixaLotePedidoCorporativo.tipoConsulta.porCliente);
                    return;
                }
                Msg.Information("Por favor, informe o cliente!");
                this.txtCodCli.Focus();
                return;
            }
            else
            {
                this.preencheGrid(frmBaixaLotePedidoCorporativo.tipoConsulta.porData);
            }
        }
        private void rdbtnCliente_Click(object sender, EventArgs e)
        {
            this.verificaFiltroCliente();
        }
        private void rdbtnDtEmissao_Click(object sender, EventArgs e)
        {
            this.verificaFiltroData();
        }
        private void chkMarcartodos_CheckedChanged(object sender, EventArgs e)
        {
            this.marcarTodosItens();
        }
        /// <summary>
        /// A zero code only clears the name label; a nonzero code is checked and loaded by
        /// buscaCliente, e.g. leaving the box with 57 shows client 57's name if that client exists.
        /// </summary>
        private void txtCodCli_Leave(object sender, EventArgs e)
        {
            if (this.txtCodCli.AsInt == 0)
            {
                this.lblExibiRazaoSocial.Text = "";
                return;
            }
            this.buscaCliente(this.txtCodCli.AsInt);
        }
        #endregion

        /// <summary>
        /// Disposes the designer component container before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout and wires the handlers. The logic depends on the starting state set
        /// here: the client radio is checked, and the date panel and the select-all box are
        /// disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            var resources = new ComponentResourceManager(typeof(frmBaixaLotePedidoCorporativo));
            this.grpOperNota = new GroupBox();
            this.groupBox1 = new GroupBox();
            this.pnPeriodo = new Panel();
            this.dtEmissaoAte = new DateTimePicker();
            this.label2 = new Label();
            this.label1 = new Label();
            this.dtEmissaoDe = new DateTimePicker();
            this.rdbtnCliente = new RadioButton();
            this.grpCliente = new GroupBox();
            this.lblRazaoSocial = new Label();
            this.lblCodCli = new Label();
            this.lblExibiRazaoSocial = new Label();
            this.btnVincCli = new Button();
            this.txtCodCli = new kcmTextBox(this.components);
            this.rdbtnDtEmissao = new RadioButton();
            this.grpNota = new GroupBox();
            this.panel2 = new Panel();
            this.lstPedidos = new kcmListview();
            this.panel1 = new Panel();
            this.chkMarcartodos = new CheckBox();
            this.button1 = new Button();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.grpOperNota.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnPeriodo.SuspendLayout();
            this.grpCliente.SuspendLayout();
            this.grpNota.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.tbGeneral.Controls.Add(this.grpOperNota);
            this.tbGeneral.Size = new Size(517, 451);
            this.tcEdit.Size = new Size(525, 477);
            this.tcEdit.TabIndex = 0;
            this.tcEdit.TabStop = false;
            ((Draberix.Models.mdlBaseDialog)this).btnCancelar.Location = new Point(445, 488);
            ((Draberix.Models.mdlBaseDialog)this).btnCancelar.TabIndex = 2;
            ((Draberix.Models.mdlBaseSimpleDialog)this).btnConfirmar.Location = new Point(351, 488);
            ((Draberix.Models.mdlBaseSimpleDialog)this).btnConfirmar.TabIndex = 1;
            this.grpOperNota.Controls.Add(this.groupBox1);
            this.grpOperNota.Controls.Add(this.grpNota);
            this.grpOperNota.Location = new Point(6, 6);
            this.grpOperNota.Name = "grpOperNota";
            this.grpOperNota.Size = new Size(505, 440);
            this.grpOperNota.TabIndex = 0;
            this.grpOperNota.TabStop = false;
            this.groupBox1.Controls.Add(this.pnPeriodo);
            this.groupBox1.Controls.Add(this.rdbtnCliente);
            this.groupBox1.Controls.Add(this.grpCliente);
            this.groupBox1.Controls.Add(this.rdbtnDtEmissao);
            this.groupBox1.Location = new Point(9, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(487, 126);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filtrar por";
            this.pnPeriodo.Controls.Add(this.dtEmissaoAte);
            this.pnPeriodo.Controls.Add(this.label2);
            this.pnPeriodo.Controls.Add(this.label1);
            this.pnPeriodo.Controls.Add(this.dtEmissaoDe);
            this.pnPeriodo.Enabled = false;
            this.pnPeriodo.Location = new Point(205, 10);
            this.pnPeriodo.Name = "pnPeriodo";
            this.pnPeriodo.Size = new Size(270, 36);
            this.pnPeriodo.TabIndex = 2;
            this.dtEmissaoAte.Format = DateTimePickerFormat.Short;
            this.dtEmissaoAte.Location = new Point(174, 8);
            this.dtEmissaoAte.Name = "dtEmissaoAte";
            this.dtEmissaoAte.Size = new Size(88, 20);
            this.dtEmissaoAte.TabIndex = 3;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(147, 11);
            this.label2.Name = "label2";
            this.label2.Size = new Size(29, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Até :";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(1, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(51, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Data de :";
            this.dtEmissaoDe.Format = DateTimePickerFormat.Short;
            this.dtEmissaoDe.Location = new Point(53, 8);
            this.dtEmissaoDe.Name = "dtEmissaoDe";
            this.dtEmissaoDe.Size = new Size(90, 20);
            this.dtEmissaoDe.TabIndex = 1;
            this.rdbtnCliente.AutoSize = true;
            this.rdbtnCliente.Checked = true;
            this.rdbtnCliente.Location = new Point(15, 19);
            this.rdbtnCliente.Name = "rdbtnCliente";
            this.rdbtnCliente.Size = new Size(57, 17);
            this.rdbtnCliente.TabIndex = 0;
            this.rdbtnCliente.TabStop = true;
            this.rdbtnCliente.Text = "Cliente";
            this.rdbtnCliente.UseVisualStyleBackColor = true;
            this.rdbtnCliente.Click += new EventHandler(this.rdbtnCliente_Click);
            this.grpCliente.Controls.Add(this.lblRazaoSocial);
            this.grpCliente.Controls.Add(this.lblCodCli);
            this.grpCliente.Controls.Add(this.lblExibiRazaoSocial);
            this.grpCliente.Controls.Add(this.btnVincCli);
            this.grpCliente.Controls.Add(this.txtCodCli);
            this.grpCliente.Location = new Point(15, 42);
            this.grpCliente.Name = "grpCliente";
            this.grpCliente.Size = new Size(460, 69);
            this.grpCliente.TabIndex = 3;
            this.grpCliente.TabStop = false;
            this.grpCliente.Text = "Cliente";
            this.lblRazaoSocial.AutoSize = true;
            this.lblRazaoSocial.Location = new Point(102, 16);
            this.lblRazaoSocial.Name = "lblRazaoSocial";
            this.lblRazaoSocial.Size = new Size(70, 13);
            this.lblRazaoSocial.TabIndex = 3;
            this.lblRazaoSocial.Text = "Razão Social";
            this.lblCodCli.AutoSize = true;
            this.lblCodCli.Location = new Point(9, 17);
            this.lblCodCli.Name = "lblCodCli";
            this.lblCodCli.Size = new Size(61, 13);
            this.lblCodCli.TabIndex = 0;
            this.lblCodCli.Text = "Cód Cliente";
            this.lblExibiRazaoSocial.BorderStyle = BorderStyle.Fixed3D;
            this.lblExibiRazaoSocial.Location = new Point(105, 35);
            this.lblExibiRazaoSocial.Name = "lblExibiRazaoSocial";
            this.lblExibiRazaoSocial.Size = new Size(347, 20);
            this.lblExibiRazaoSocial.TabIndex = 4;
            this.btnVincCli.Image = (Image)resources.GetObject("btnVincCli.Image");
            this.btnVincCli.Location = new Point(76, 32);
            this.btnVincCli.Name = "btnVincCli";
            this.btnVincCli.Size = new Size(23, 23);
            this.btnVincCli.TabIndex = 2;
            this.btnVincCli.UseVisualStyleBackColor = true;
            this.btnVincCli.Click += new EventHandler(this.btnVincCli_Click);
            this.txtCodCli.AsDateTime = new DateTime(2010, 5, 24, 8, 51, 0, 389);
            this.txtCodCli.AsDecimal = 0m;
            this.txtCodCli.AutoTypeValue = enmAutoTypeValue.NN;
            this.txtCodCli.DestacaValorNegativo = false;
            this.txtCodCli.Location = new Point(12, 33);
            this.txtCodCli.MaxLength = 10;
            this.txtCodCli.Name = "txtCodCli";
            this.txtCodCli.SelectedColor = SystemColors.Info;
            this.txtCodCli.Size = new Size(58, 20);
            this.txtCodCli.TabIndex = 1;
            this.txtCodCli.TextAlign = HorizontalAlignment.Right;
            this.txtCodCli.UnSelectedColor = SystemColors.Window;
            this.txtCodCli.Leave += new EventHandler(this.txtCodCli_Leave);
            this.rdbtnDtEmissao.AutoSize = true;
            this.rdbtnDtEmissao.Location = new Point(94, 19);
            this.rdbtnDtEmissao.Name = "rdbtnDtEmissao";
            this.rdbtnDtEmissao.Size = new Size(105, 17);
            this.rdbtnDtEmissao.TabIndex = 1;
            this.rdbtnDtEmissao.Text = "Data de Emissão";
            this.rdbtnDtEmissao.UseVisualStyleBackColor = true;
            this.rdbtnDtEmissao.Click += new EventHandler(this.rdbtnDtEmissao_Click);
            this.grpNota.Controls.Add(this.panel2);
            this.grpNota.Controls.Add(this.panel1);
            this.grpNota.Location = new Point(9, 141);
            this.grpNota.Name = "grpNota";
            this.grpNota.Size = new Size(487, 291);
            this.grpNota.TabIndex = 1;
            this.grpNota.TabStop = false;
            this.grpNota.Text = "Pedidos ";
            this.panel2.Controls.Add(this.lstPedidos);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(3, 37);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(481, 251);
            this.panel2.TabIndex = 3;
            this.lstPedidos.CheckBoxes = true;
            this.lstPedidos.Dock = DockStyle.Fill;
            this.lstPedidos.FullRowSelect = true;
            this.lstPedidos.HideSelection = false;
            this.lstPedidos.ItemAlternateBackColor = Color.FromArgb(232, 232, 232);
            this.lstPedidos.ItemBackColor = Color.FromArgb(190, 205, 213);
            this.lstPedidos.Location = new Point(0, 0);
            this.lstPedidos.Name = "lstPedidos";
            this.lstPedidos.OwnerDraw = true;
            this.lstPedidos.Size = new Size(481, 251);
            this.lstPedidos.TabIndex = 0;
            this.lstPedidos.UseCompatibleStateImageBehavior = false;
            this.panel1.Controls.Add(this.chkMarcartodos);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(481, 21);
            this.panel1.TabIndex = 1;
            this.chkMarcartodos.AutoSize = true;
            this.chkMarcartodos.Dock = DockStyle.Left;
            this.chkMarcartodos.Enabled = false;
            this.chkMarcartodos.Location = new Point(0, 0);
            this.chkMarcartodos.Name = "chkMarcartodos";
            this.chkMarcartodos.Size = new Size(88, 21);
            this.chkMarcartodos.TabIndex = 1;
            this.chkMarcartodos.TabStop = false;
            this.chkMarcartodos.Text = "Marcar todos";
            this.chkMarcartodos.UseVisualStyleBackColor = true;
            this.chkMarcartodos.CheckedChanged += new EventHandler(this.chkMarcartodos_CheckedChanged);
            this.button1.Dock = DockStyle.Right;
            this.button1.Location = new Point(406, 0);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 21);
            this.button1.TabIndex = 0;
            this.button1.Text = "Pesquisar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(540, 517);
            base.Name = "frmBaixaLotePedidoCorporativo";
            this.Text = "Baixa de Pedidos em Lote";
            base.Load += new EventHandler(this.frmBaixaLotePedidoCorporativo_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tcEdit.ResumeLayout(false);
            this.grpOperNota.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnPeriodo.ResumeLayout(false);
            this.pnPeriodo.PerformLayout();
            this.grpCliente.ResumeLayout(false);
            this.grpCliente.PerformLayout();
            this.grpNota.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
