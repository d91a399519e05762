/*
 * Lets the user pick one customer's open proposals, tick items of the selected proposal and gather
 * them into the public PropImp list. Load shows the customer name from CodigoCliente and fills the
 * proposal list. Selecting a proposal loads its items, all pre-ticked. The Add button or F9
 * re-reads the proposal and its items from the database and builds a clsPropostaImportada through
 * CriarProposta, then redraws the imported list; F10 removes entries. When price tables are in
 * use, TabPreco holds the table fixed by the first accepted proposal and is cleared once the
 * imported list empties. Confirming needs at least one imported proposal.
 */
using Draberix.Class;
using Draberix.Controls;
using Draberix.Dialog;
using Draberix.Models;
using Draberix.Sql_Assistant;
using Draberix.Solus;
using Draberix.Solus.Structs;
using SOLNOREN.VDA;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SOLNOREN.Pedido
{
    /// <summary>
    /// Builds on mdlBaseEdit, reusing its tbGeneral, tcEdit, btnConfirmar and btnCancelar and
    /// overriding ToConfirm and ToCancel.
    /// </summary>
    public class mdfImportarProposta : mdlBaseEdit
    {
        private Label lblRazaoSocial;
        private GroupBox gbPropostas;
        private kcmListview lstPropostas;
        private GroupBox gbItensImportados;
        private Panel pnItensImportados;
        private Panel panel1;
        private Button btnAdicionarItens;
        private GroupBox gbItensPropostas;
        private kcmListview lstItensPropostas;
        private Panel pnBotoes;
        private Button btnRemoverItemSelecionado;
        private kcmListview lstItensImportados;

        /// <summary>
        /// Must be set before the form loads, since Load puts it into the customer-name query and
        /// the open-proposal search.
        /// </summary>
        public int CodigoCliente = 0;
        //Utilizado quando a tabela de preço é por clientes
        public stcTabPreco TabPreco = new stcTabPreco();
        /// <summary>
        /// Each entry's id is the list's Count when it was built, so it matches its index unless
        /// entries are removed.
        /// </summary>
        public List<clsPropostaImportada> PropImp = new List<clsPropostaImportada>();

        private IContainer components = null;

        public mdfImportarProposta()
        {
            InitializeComponent();
        }

        private void mdfImportarProposta_Load(object sender, EventArgs e)
        {
            this.lblRazaoSocial.Text = Global.db.SQL("SELECT RAZAOSOCIAL FROM CDCLIENTES WHERE CODCLI = " + this.CodigoCliente.ToString()).ToString();
            ImportarPropostaLib.PesquisasPropostasAbertas(CodigoCliente, ref lstPropostas);
            // Preselects row 0 of the freshly filled proposal list.
            ImportarPropostaLib.SelecionarListview(ref lstPropostas, 0);
        }

        private void lstPropostas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // WinForms also raises this event when the selection is cleared, so an empty selection
            // is ignored.
            if (lstPropostas.SelectedItems.Count > 0)
            {
                // The first column of a proposal row holds its proposal code.
                ImportarPropostaLib.PesquisaItensProposta(ConvertValue.ToInt(lstPropostas.SelectedItems[0].Text.Trim()), ref lstItensPropostas);
            }
        }

        /// <summary>
        /// Metodo para cada item que o list carregar nos itens da proposta
        /// </summary>
        /// <param name="newItem">ListViewItem carregado</param>
        private void lstItensPropostas_OnBeforeAddItem(ref ListViewItem newItem)
        {
            // Every item of the newly selected proposal starts ticked, so Add imports all of them
            // unless the user unticks some.
            newItem.Checked = true;
        }

        /// <summary>
        /// Metodo para criar um objeto clsPropostaImportada a partir de um item da proposta
        /// </summary>
        /// <param name="aProp">Dataset da Proposta</param>
        /// <param name="aPropItem">Dataset do Item da proposta</param>
        /// <returns>objeto clsPropostaImportada</returns>
        private clsPropostaImportada CriarProposta(DataSet aProp, DataSet aPropItem)
        {
            // A returned CodPedidoProposta of 0 tells btnAdicionarItens_Click that nothing should
            // be added.
            clsPropostaImportada prpImp = new clsPropostaImportada();
            if (aProp.Tables.Count > 0 && aProp.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i <= aProp.Tables[0].Rows.Count - 1; i++)
                {
                    // The caller already filtered aProp to the selected code, so this normally
                    // matches the first row.
                    if (ConvertValue.ToInt("CODPROPOSTA", i, aProp) == ConvertValue.ToInt(lstPropostas.SelectedItems[0].Text.Trim()))
                    {
                        if (Global.par.Vendas.UsaTabPrecos == true)
                        {
                            // The first proposal added fixes the table. In that call nTabPreco
                            // below is read with the same code, so the check passes.
                            if (this.TabPreco.codigo == 0)
                                this.TabPreco = fnc.SelectTabPreco(Global.db, ConvertValue.ToInt("CODTABPRECO", i, aProp));

                            //Existe a opção de utilizar tabela por cliente, então será verificado se a tabela existente no pedido é igual a do produto que está sendo adicionado
                            stcTabPreco nTabPreco = fnc.SelectTabPreco(Global.db, ConvertValue.ToInt("CODTABPRECO", i, aProp));
                            // Example: the first proposal used table 3 and the next uses table 5;
                            // the codes differ, so a warning is shown and the proposal is rejected
                            // with code 0.
                            if (nTabPreco.codigo != TabPreco.codigo)
                            {
                                string msg = string.Format("O produto que está sendo adicionado utiliza a tabela de preços \"{0}\". Porém os produtos já adicionados para importação utilizam a tabela de preços \"{1}\".Todos os produtos que forem selecionados para importação devem utilizar a mesma tabela de preços. Favor verificar!", nTabPreco.descricao, TabPreco.descricao);
                                Msg.Warning(msg);
                                //codigo da proposta como 0 para informar que não foi possível adicionar a proposta
                                prpImp.CodPedidoProposta = 0;
                                return prpImp;
                            }
                        }


                        // Count before the Add in btnAdicionarItens_Click; for example, the third
                        // proposal imported gets id 2.
                        prpImp.id = this.PropImp.Count;
                        prpImp.CodPedidoProposta = ConvertValue.ToInt("CODPROPOSTA", i, aProp);
                        prpImp.CodForma = ConvertValue.ToInt("CODFORMA", i, aProp);
                        prpImp.CodCond = ConvertValue.ToInt("CODCOND", i, aProp);
                        prpImp.CodCli = ConvertValue.ToInt("CODCLI", i, aProp);
                        prpImp.CodUsuario = ConvertValue.ToInt("CODUSUARIO", i, aProp);
                        prpImp.DtEmissao = ConvertValue.ToDateTime("DTEMISSAO", i, aProp);
                        prpImp.DtValidade = ConvertValue.ToDateTime("DTVALIDADE", i, aProp);
                        prpImp.IdPedPropOrigem = ConvertValue.ToInt("IDPEDPROPORIGEM", i, aProp);
                        prpImp.Importacao = ConvertValue.ToString("IMPORTACAO", i, aProp);
                        prpImp.NomeCompt = ConvertValue.ToString("NOMECOMPT", i, aProp);
                        prpImp.Obs = ConvertValue.ToString("OBS", i, aProp);
                        prpImp.PercAcrescimo = ConvertValue.ToDecimal("PERACRES", i, aProp);
                        prpImp.PercDesconto = ConvertValue.ToDecimal("PERDESC", i, aProp);
                        prpImp.Status = ConvertValue.ToString("STATUS", i, aProp);
                        prpImp.VlrAcrescimo = ConvertValue.ToDecimal("VLRACRES", i, aProp);
                        prpImp.VlrDesconto = ConvertValue.ToDecimal("VLRDESC", i, aProp);
                        prpImp.VlrTotal = ConvertValue.ToDecimal("VLRTOTAL", i, aProp);
                        // Read on every accepted proposal, even when UsaTabPrecos is off.
                        prpImp.TabPreco = fnc.SelectTabPreco(Global.db, ConvertValue.ToInt("CODTABPRECO", i, aProp));
                        if (Global.par.Vendas.Truncar_Vlr_Prod == true)
                        {
                            // When the sales parameter asks for it, the total is truncated here
                            // and each item total below as well.
                            prpImp.VlrTotal = Global.TruncarValor(prpImp.VlrTotal);
                        }



                        if (aPropItem.Tables.Count > 0 && aPropItem.Tables[0].Rows.Count > 0)
                        {

                            // Items are added in the order of the ticked rows, not the dataset
                            // order. Each gets idInterno equal to its index in Itens.
                            for (int v = 0; v <= lstItensPropostas.CheckedItems.Count - 1; v++)
                            {
                                int codpedpropitem = ConvertValue.ToInt(lstItensPropostas.CheckedItems[v].Text.Trim());
                                for (int j = 0; j <= aPropItem.Tables[0].Rows.Count - 1; j++)
                                {
                                    // The ticked row's first column is compared with
                                    // CODPROPOSTAITEM; a ticked code with no matching row adds
                                    // nothing.
                                    if (ConvertValue.ToInt(aPropItem.Tables[0].Rows[j]["CODPROPOSTAITEM"].ToString()) == codpedpropitem)
                                    {
                                        cls_PedidoPropostaItem prpImpItem = new cls_PedidoPropostaItem(Global.db, Global.dbu);
                                        prpImpItem.idInterno = prpImp.Itens.Count;
                                        prpImpItem.CodPedidoPropostaItem = ConvertValue.ToInt("CODPROPOSTAITEM", j, aPropItem);
                                        prpImpItem.CodPedidoProposta = ConvertValue.ToInt("CODPROPOSTA", j, aPropItem);
                                        prpImpItem.CodBarra = ConvertValue.ToString("CODBARRA", j, aPropItem);
                                        prpImpItem.CodGenero = ConvertValue.ToInt("CODGENERO", j, aPropItem);
                                        prpImpItem.CodGrupo = ConvertValue.ToInt("CODGRUPO", j, aPropItem);
                                        prpImpItem.CodSubGrupo = ConvertValue.ToInt("CODSUBGRUPO", j, aPropItem);
                                        prpImpItem.Descricao = ConvertValue.ToString("DESCRICAO", j, aPropItem);
                                        prpImpItem.Qtde = ConvertValue.ToDecimal("QTDE", j, aPropItem);
                                        prpImpItem.Custo = ConvertValue.ToDecimal("PRECOCUST", j, aPropItem);
                                        prpImpItem.PrecoVend = ConvertValue.ToDecimal("PRECOVEND", j, aPropItem);
                                        prpImpItem.PrecoVendOrig = ConvertValue.ToDecimal("PRECOVENDORIG", j, aPropItem);
                                        prpImpItem.TotalItem = ConvertValue.ToDecimal("TOTALITEM", j, aPropItem);
                                        prpImpItem.Obs = ConvertValue.ToString("OBS", j, aPropItem);
                                        prpImpItem.Status = ConvertValue.ToString("STATUS", j, aPropItem);
                                        prpImpItem.Desconto.VlrDescUnitario = ConvertValue.ToDecimal("VLRDESC", j, aPropItem);
                                        prpImpItem.PercAcrescimo = ConvertValue.ToDecimal("PERACRES", j, aPropItem);
                                        prpImpItem.VlrAcrescimo = ConvertValue.ToDecimal("VLRACRES", j, aPropItem);
                                        prpImpItem.Unidade = ConvertValue.ToString("UNIDADE", j, aPropItem);
                                        prpImpItem.CodVendedor = ConvertValue.ToInt("CODVENDEDOR", j, aPropItem);
                                        // Starts with a new, empty Prod.
                                        prpImpItem.Produto = new Prod();
                                        if (Global.par.Vendas.Truncar_Vlr_Prod == true)
                                        {
                                            prpImpItem.TotalItem = Global.TruncarValor(prpImpItem.TotalItem);
                                        }
                                        prpImp.Itens.Add(prpImpItem);
                                        // Stops at the first row with this item code, so duplicate
                                        // rows add only one item.
                                        break;
                                    }

                                }

                            }
                        }

                        // Only the first matching proposal row is used.
                        break;
                    }
                }
            }
            else
            {
                //codigo da proposta como 0 para informar que não foi possível adicionar a proposta
                prpImp.CodPedidoProposta = 0;
            }
            return prpImp;
        }

        private void btnAdicionarItens_Click(object sender, EventArgs e)
        {
            // Both checks show a warning and return before any database read.
            if (lstPropostas.SelectedItems.Count == 0)
            {
                Msg.Warning("Selecione primeiro uma proposta!");
                return;
            }
            if (lstItensPropostas.CheckedItems.Count == 0)
            {
                Msg.Warning("Marque pelo menos 1 item da proposta selecionada!");
                return;
            }
            // Read from the first column again, as lstPropostas_SelectedIndexChanged does.
            int codpropopsta = ConvertValue.ToInt(lstPropostas.SelectedItems[0].Text.Trim());

            SqlAssistant odb = new SqlAssistant(Global.db, "PROPOSTA");
            // The code is an int, so the WHERE clause holds only digits.
            DataSet propDs = odb.Select("WHERE CODPROPOSTA = " + codpropopsta.ToString());

            odb = new SqlAssistant(Global.db, "PROPOSTAITEM");
            // Every item row of the proposal is loaded; CriarProposta keeps only the ticked ones.
            DataSet itensPropDs = odb.Select("WHERE CODPROPOSTA = " + codpropopsta.ToString());

            clsPropostaImportada propimp = this.CriarProposta(propDs, itensPropDs);
            // A proposal rejected for its price table, or one with no rows, is not added to
            // PropImp.
            if (propimp.CodPedidoProposta != 0)
            {
                this.PropImp.Add(propimp);
                // The imported list is redrawn from the whole PropImp list.
                ImportarPropostaLib.AtualizaImportados(PropImp, ref lstItensImportados);
            }
        }

        private void btnRemoverItemSelecionado_Click(object sender, EventArgs e)
        {
            if (lstItensImportados.SelectedItems.Count > 0)
            {
                if (Msg.Question("Confirma excluir o item?"))
                {
                    // The first column of the imported row is used both in the removal call and to
                    // pick the row to reselect.
                    int selCont = ConvertValue.ToInt(lstItensImportados.SelectedItems[0].Text.Trim());
                    ImportarPropostaLib.RemoverItemImportado(ref PropImp, selCont, ConvertValue.ToInt(lstItensImportados.SelectedItems[0].SubItems[1].Text.Trim()),ref lstItensImportados);
                    // Reselects the row above the one removed; for example, selCont 3 selects
                    // index 2, while 0 stays 0.
                    ImportarPropostaLib.SelecionarListview(ref lstItensImportados, (selCont > 0) ? selCont-1 : selCont);
                }
                else
                {
                    // Declining keeps the entry and only puts the selection back on the list.
                    ImportarPropostaLib.SelecionarListview(ref lstItensImportados);
                }
                
            }
            // Runs even with no selection. Once the list is empty, TabPreco is cleared so the next
            // proposal may use any table.
            if (lstItensImportados.Items.Count == 0)
            {
                TabPreco = new stcTabPreco();
            }
        }
        /// <summary>
        /// Captura as teclas de atalho
        /// </summary>
        /// <param name="msg">Menssagem de retorno</param>
        /// <param name="keyData">Retorno da tecla</param>
        /// <returns>Se o processo foi concluido</returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // WParam holds the virtual-key code without modifier bits, so F9 and F10 work whether
            // or not Shift, Ctrl or Alt is held.
            switch ((Keys)msg.WParam.ToInt32())
            {
                case Keys.F9:
                    btnAdicionarItens_Click(this.btnAdicionarItens, new EventArgs());
                    // Returning true marks the key as handled, so it goes no further.
                    return true;
                case Keys.F10:
                    btnRemoverItemSelecionado_Click(this.btnRemoverItemSelecionado, new EventArgs());
                    return true;
                default:
                    break;
            }
            // All other keys keep the base handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Metodo para verificar em qual controld o foco deve ir apos o enter
        /// </summary>
        /// <param name="sender">Objeto que enviou o envento</param>
        /// <returns>retorna o list que recebera o foco</returns>
        private kcmListview RetornaProximoList(object sender)
        {
            // Enter moves focus down the chain: proposals, then items, then imported items. After
            // the last list it goes to confirm.
            if (sender == lstPropostas)
                return lstItensPropostas;
            else if (sender == lstItensPropostas)
                return lstItensImportados;
            else if(sender == lstItensImportados)
                return null;
            else
                return null;
        }

        /// <summary>
        /// Evento KeyDown para mudar para qual controle o foco deve ser dado apos apertar a tecla ENTER
        /// </summary>
        /// <param name="sender">Objeto que enviou o evento</param>
        /// <param name="e">Eventarg que contém as informações do que foi digitado</param>
        private void KeyDownList(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                kcmListview nextControl = RetornaProximoList(sender);
                //Verifica qual é o proximo list
                if (nextControl != null)
                {
                    // The helper is called without an index; only the list to focus is chosen
                    // here.
                    ImportarPropostaLib.SelecionarListview(ref nextControl);
                }
                else
                {
                    //Se não for nenhum add o foco no botão de confirmar
                    btnConfirmar.Select();
                }
            }
        }

        /// <summary>
        /// Método utilizado para confirmar o cancelamento da importação
        /// </summary>
        public override void ToCancel()
        {
            // The base cancel runs only after the user agrees.
            if (Msg.Question("Confirma cancelar a importação?"))
            {
                base.ToCancel();
            }
        }

        /// <summary>
        /// Verifica se importou alguma proposta, se sim continua, se não, informa ao usuario que não foi possível
        /// </summary>
        public override void ToConfirm()
        {
            // Closing through confirm is blocked until at least one proposal has been imported.
            if (this.PropImp.Count == 0)
            {
                Msg.Warning("Importe pelo menos uma proposta!");
                return;
            }
            base.ToConfirm();
        }

        /// <summary>
        /// Frees the container, if one was created, before the base class disposes the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires all three lists to KeyDownList for Enter navigation. lstItensPropostas has
        /// CheckBoxes on, which CriarProposta and the Add button rely on through CheckedItems.
        /// lstPropostas keeps its selection visible while focus moves on (HideSelection false).
        /// </summary>
        private void InitializeComponent()
        {
            this.gbItensImportados = new GroupBox();
            this.pnItensImportados = new Panel();
            this.lstItensImportados = new kcmListview();
            this.pnBotoes = new Panel();
            this.btnRemoverItemSelecionado = new Button();
            this.panel1 = new Panel();
            this.btnAdicionarItens = new Button();
            this.gbItensPropostas = new GroupBox();
            this.lstItensPropostas = new kcmListview();
            this.gbPropostas = new GroupBox();
            this.lstPropostas = new kcmListview();
            this.lblRazaoSocial = new Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.gbItensImportados.SuspendLayout();
            this.pnItensImportados.SuspendLayout();
            this.pnBotoes.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbItensPropostas.SuspendLayout();
            this.gbPropostas.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.gbItensImportados);
            this.tbGeneral.Controls.Add(this.panel1);
            this.tbGeneral.Controls.Add(this.gbItensPropostas);
            this.tbGeneral.Controls.Add(this.gbPropostas);
            this.tbGeneral.Controls.Add(this.lblRazaoSocial);
            this.tbGeneral.Size = new Size(720, 448);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new Size(728, 474);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new Point(646, 494);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new Point(550, 494);
            // 
            // gbItensImportados
            // 
            this.gbItensImportados.Controls.Add(this.pnItensImportados);
            this.gbItensImportados.Controls.Add(this.pnBotoes);
            this.gbItensImportados.Dock = DockStyle.Fill;
            this.gbItensImportados.Location = new Point(3, 298);
            this.gbItensImportados.Name = "gbItensImportados";
            this.gbItensImportados.Size = new Size(714, 147);
            this.gbItensImportados.TabIndex = 2;
            this.gbItensImportados.TabStop = false;
            this.gbItensImportados.Text = "Itens que serão importados para o pedido";
            // 
            // pnItensImportados
            // 
            this.pnItensImportados.Controls.Add(this.lstItensImportados);
            this.pnItensImportados.Dock = DockStyle.Fill;
            this.pnItensImportados.Location = new Point(3, 16);
            this.pnItensImportados.Name = "pnItensImportados";
            this.pnItensImportados.Size = new Size(708, 95);
            this.pnItensImportados.TabIndex = 0;
            // 
            // lstItensImportados
            // 
            this.lstItensImportados.BackColor = SystemColors.Control;
            this.lstItensImportados.Dock = DockStyle.Fill;
            this.lstItensImportados.FullRowSelect = true;
            this.lstItensImportados.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lstItensImportados.ItemAlternateBackColor = Color.FromArgb(232, 232, 232);
            this.lstItensImportados.ItemBackColor = Color.FromArgb(190, 205, 213);
            this.lstItensImportados.Location = new Point(0, 0);
            this.lstItensImportados.MultiSelect = false;
            this.lstItensImportados.Name = "lstItensImportados";
            this.lstItensImportados.OwnerDraw = true;
            this.lstItensImportados.Size = new Size(708, 95);
            this.lstItensImportados.TabIndex = 1;
            this.lstItensImportados.UseCompatibleStateImageBehavior = false;
            this.lstItensImportados.KeyDown += new KeyEventHandler(this.KeyDownList);
            // 
            // pnBotoes
            // 
            this.pnBotoes.BorderStyle = BorderStyle.Fixed3D;
            this.pnBotoes.Controls.Add(this.btnRemoverItemSelecionado);
            this.pnBotoes.Dock = DockStyle.Bottom;
            this.pnBotoes.Location = new Point(3, 111);
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new Size(708, 33);
            this.pnBotoes.TabIndex = 1;
            // 
            // btnRemoverItemSelecionado
            // 
            this.btnRemoverItemSelecionado.Location = new Point(522, 4);
            this.btnRemoverItemSelecionado.Name = "btnRemoverItemSelecionado";
            this.btnRemoverItemSelecionado.Size = new Size(182, 23);
            this.btnRemoverItemSelecionado.TabIndex = 0;
            this.btnRemoverItemSelecionado.Text = "Remover Item selecionado  F10";
            this.btnRemoverItemSelecionado.UseVisualStyleBackColor = true;
            this.btnRemoverItemSelecionado.Click += new EventHandler(this.btnRemoverItemSelecionado_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.btnAdicionarItens);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(3, 261);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(714, 37);
            this.panel1.TabIndex = 3;
            // 
            // btnAdicionarItens
            // 
            this.btnAdicionarItens.Location = new Point(525, 5);
            this.btnAdicionarItens.Name = "btnAdicionarItens";
            this.btnAdicionarItens.Size = new Size(182, 23);
            this.btnAdicionarItens.TabIndex = 0;
            this.btnAdicionarItens.Text = "Adicionar itens marcados  F9";
            this.btnAdicionarItens.UseVisualStyleBackColor = true;
            this.btnAdicionarItens.Click += new EventHandler(this.btnAdicionarItens_Click);
            // 
            // gbItensPropostas
            // 
            this.gbItensPropostas.Controls.Add(this.lstItensPropostas);
            this.gbItensPropostas.Dock = DockStyle.Top;
            this.gbItensPropostas.Location = new Point(3, 142);
            this.gbItensPropostas.Name = "gbItensPropostas";
            this.gbItensPropostas.Size = new Size(714, 119);
            this.gbItensPropostas.TabIndex = 1;
            this.gbItensPropostas.TabStop = false;
            this.gbItensPropostas.Text = "Itens das propostas selecionadas";
            // 
            // lstItensPropostas
            // 
            this.lstItensPropostas.BackColor = SystemColors.Control;
            this.lstItensPropostas.CheckBoxes = true;
            this.lstItensPropostas.Dock = DockStyle.Fill;
            this.lstItensPropostas.FullRowSelect = true;
            this.lstItensPropostas.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lstItensPropostas.ItemAlternateBackColor = Color.FromArgb(232, 232, 232);
            this.lstItensPropostas.ItemBackColor = Color.FromArgb(190, 205, 213);
            this.lstItensPropostas.Location = new Point(3, 16);
            this.lstItensPropostas.MultiSelect = false;
            this.lstItensPropostas.Name = "lstItensPropostas";
            this.lstItensPropostas.OwnerDraw = true;
            this.lstItensPropostas.Size = new Size(708, 100);
            this.lstItensPropostas.TabIndex = 0;
            this.lstItensPropostas.UseCompatibleStateImageBehavior = false;
            this.lstItensPropostas.KeyDown += new KeyEventHandler(this.KeyDownList);
            this.lstItensPropostas.OnBeforeAddItem += new AddItemEventHandler(this.lstItensPropostas_OnBeforeAddItem);
            // 
            // gbPropostas
            // 
            this.gbPropostas.Controls.Add(this.lstPropostas);
            this.gbPropostas.Dock = DockStyle.Top;
            this.gbPropostas.Location = new Point(3, 24);
            this.gbPropostas.Name = "gbPropostas";
            this.gbPropostas.Size = new Size(714, 118);
            this.gbPropostas.TabIndex = 0;
            this.gbPropostas.TabStop = false;
            this.gbPropostas.Text = "Propostas em aberto  do cliente";
            // 
            // lstPropostas
            // 
            this.lstPropostas.BackColor = SystemColors.Control;
            this.lstPropostas.Dock = DockStyle.Fill;
            this.lstPropostas.FullRowSelect = true;
            this.lstPropostas.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lstPropostas.HideSelection = false;
            this.lstPropostas.ItemAlternateBackColor = Color.FromArgb(232, 232, 232);
            this.lstPropostas.ItemBackColor = Color.FromArgb(190, 205, 213);
            this.lstPropostas.Location = new Point(3, 16);
            this.lstPropostas.MultiSelect = false;
            this.lstPropostas.Name = "lstPropostas";
            this.lstPropostas.OwnerDraw = true;
            this.lstPropostas.Size = new Size(708, 99);
            this.lstPropostas.TabIndex = 0;
            this.lstPropostas.UseCompatibleStateImageBehavior = false;
            this.lstPropostas.SelectedIndexChanged += new EventHandler(this.lstPropostas_SelectedIndexChanged);
            this.lstPropostas.KeyDown += new KeyEventHandler(this.KeyDownList);
            // 
            // lblRazaoSocial
            // 
            this.lblRazaoSocial.BorderStyle = BorderStyle.Fixed3D;
            this.lblRazaoSocial.Dock = DockStyle.Top;
            this.lblRazaoSocial.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblRazaoSocial.Location = new Point(3, 3);
            this.lblRazaoSocial.Name = "lblRazaoSocial";
            this.lblRazaoSocial.Size = new Size(714, 21);
            this.lblRazaoSocial.TabIndex = 0;
            this.lblRazaoSocial.Text = "Razão Social do Cliente";
            this.lblRazaoSocial.TextAlign = ContentAlignment.TopCenter;
            // 
            // mdfImportarProposta
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(744, 525);
            this.Name = "mdfImportarProposta";
            this.Text = "Importar Proposta";
            this.Load += new EventHandler(this.mdfImportarProposta_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tcEdit.ResumeLayout(false);
            this.gbItensImportados.ResumeLayout(false);
            this.pnItensImportados.ResumeLayout(false);
            this.pnBotoes.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.gbItensPropostas.ResumeLayout(false);
            this.gbPropostas.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
