/*
 * Handles the customer and seller side of the order form: it picks a customer by code or through
 * an AdvancedQuery search, checks it, shows its past orders and open items, assigns the order's
 * seller, redraws the item grid and adds new items. The discount/surcharge mode lives in
 * TipoDesconto_Acrescimo and is driven by the customer's rural producer flag (clienteProdRural)
 * and by whether the percentage boxes are enabled. pesquisaCliente shares state across calls
 * through pesquisaClienteActivated, codCliControle and liberaVenda. Item rows and seller names are
 * always rebuilt from _bsPedido.PedidoItens, so the grid reflects that collection rather than
 * holding its own copy.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Draberix.Class;
using Draberix.Database;
using Draberix.Models;
using Draberix.Report;
using Draberix.Solus.Data;
using Draberix.Serialization;
using Draberix.Controls.AccessControl;
using Draberix.Security;
using SOLNOREN.Desconto;
using Draberix.Dialog;
using SOLNOREN.EnmUtils;
using Draberix.Solus.MovEstoque;

namespace SOLNOREN
{
    public partial class frmPedido : mdlBaseEdit
    {
        #region Métodos

        /// <summary>
        /// Rebuilds the item grid's eleven columns from an empty list so repeated calls start
        /// clean. "IDX" has width 0, so it stays hidden while holding the row's index into
        /// _bsPedido.PedidoItens. The column order must match the string array written per row in
        /// CarregaItens: index, barcode, description, unit, quantity, unit price, subtotal,
        /// discount, surcharge, total and seller.
        /// </summary>
        private void criaColunaslstItensPedido()
        {
             lstItensPedido.Clear();

             lstItensPedido.AddColumn("IDX", 0);
             lstItensPedido.AddColumn("Cód. Barra", 95);
             lstItensPedido.AddColumn("Descrição", 255);
             lstItensPedido.AddColumn("Und", 35, HorizontalAlignment.Right);
             lstItensPedido.AddColumn("Qtde", 65, HorizontalAlignment.Right);
             lstItensPedido.AddColumn("Unitário", 60, HorizontalAlignment.Right);
             lstItensPedido.AddColumn("Subtotal", 75, HorizontalAlignment.Right);
             lstItensPedido.AddColumn("Desconto", 65, HorizontalAlignment.Right);
             lstItensPedido.AddColumn("Acréscimo", 65, HorizontalAlignment.Right);
             lstItensPedido.AddColumn("Total", 75, HorizontalAlignment.Right);
             lstItensPedido.AddColumn("Vendedor", 150, HorizontalAlignment.Right);
        }

        /// <summary>
        /// Looks up the INATIVO column of CDPRODUTOS for the barcode. It returns true only when the
        /// value, read back as text, equals enmSN.N.ToString(); any other text gives false.
        /// </summary>
        private bool produtoAtivo(string codBarra)
        {
            bool retorno = true;
            string sql =
                "SELECT INATIVO FROM CDPRODUTOS WHERE CODBARRA = " + Global.dbu.QuotedStr(codBarra);
            string ret = Global.db.SQL(sql).ToString();
            retorno = (ret == enmSN.N.ToString());
            return retorno;
        }

        /// <summary>
        /// Chooses the mode from form state without enabling or disabling anything. With no items,
        /// rural producer customers get PercentualNaVenda and all others get PorPagamento. With
        /// items, any disabled percentage box means PercentualNaVenda. The last branch is reached
        /// only when both percentage boxes are enabled, and it picks PorItem.
        /// </summary>
        private void setTipoDesconto()
        {
            if (lstItensPedido.Items.Count == 0)
            {
                TipoDesconto_Acrescimo = (clienteProdRural == true ? enmTipoDesconto.PercentualNaVenda : enmTipoDesconto.PorPagamento);
            }
            else if (txtPercAcrescimo.Enabled == false || txtPercDesconto.Enabled == false)
            {
                TipoDesconto_Acrescimo = enmTipoDesconto.PercentualNaVenda;
            }
            else if (txtPercAcrescimo.Enabled == true || txtPercDesconto.Enabled == true)
            {
                TipoDesconto_Acrescimo = enmTipoDesconto.PorItem;
            }
        }

        /// <summary>
        /// Sets the enabled state of the four discount/surcharge boxes to match the mode, then
        /// stores the mode. PorItem and PorPagamento enable all four boxes and PercentualNaVenda
        /// disables all four. Any other enum value only stores the mode and leaves the boxes as
        /// they are.
        /// </summary>
        private void setTipoDesconto(enmTipoDesconto tipo)
        {
            switch (tipo)
            {
                case enmTipoDesconto.PorItem:
                    txtPercDesconto.Enabled = true;
                    txtValorDesconto.Enabled = true;
                    txtPercAcrescimo.Enabled = true;
                    txtValorAcrescimo.Enabled = true;
                    break;

                case enmTipoDesconto.PorPagamento:
                    txtPercDesconto.Enabled = true;
                    txtValorDesconto.Enabled = true;
                    txtPercAcrescimo.Enabled = true;
                    txtValorAcrescimo.Enabled = true;
                    break;

                case enmTipoDesconto.PercentualNaVenda:
                    txtPercDesconto.Enabled = false;
                    txtValorDesconto.Enabled = false;
                    txtPercAcrescimo.Enabled = false;
                    txtValorAcrescimo.Enabled = false;
                    break;
            }
            TipoDesconto_Acrescimo = tipo;
        }

        /// <summary>
        /// Locks the four boxes and switches to PercentualNaVenda when either percentage is
        /// nonzero. For example, percDesc 5 and percAcres 0 locks them. When both are zero nothing
        /// changes: the boxes are not re-enabled here, and the mode is left as it was.
        /// </summary>
        private void HabilitaDesabilitaDescAcres(decimal percDesc, decimal percAcres)
        {
            if (percDesc != 0 || percAcres != 0)
            {
                if (txtPercDesconto.Enabled || txtPercAcrescimo.Enabled)
                {
                    txtPercDesconto.Enabled = false;
                    txtValorDesconto.Enabled = false;
                    txtPercAcrescimo.Enabled = false;
                    txtValorAcrescimo.Enabled = false;
                }
                TipoDesconto_Acrescimo = enmTipoDesconto.PercentualNaVenda;
            }
        }

        /// <summary>
        /// Resolves a customer from cod, or through the search when cod is 0, then fills the code
        /// and name and handles a change in the rural producer flag. Outside View status it also
        /// applies the blocked-customer and credit-limit checks. It then resets the discount mode
        /// and refreshes the info labels, buttons and balance. origemIsLoad is true when an
        /// existing order is being loaded: the producer flag is read before the change comparison,
        /// and the final discount revalidation is skipped.
        /// </summary>
        protected void pesquisaCliente(int cod, bool origemIsLoad)
        {
            // Para resolver o problema de o sistema ficar chamando a pesquisa de cliente várias vezes
            // quando se pressiona várias vezes a tecla enter no campo txtCodcliente
            if (pesquisaClienteActivated)
                return;
            
            try
            {
                //Impede que o sistema pesquise o cliente várias vezes
                pesquisaClienteActivated = true;

                // The fields are emptied before the lookup, so every exit that finds no customer
                // leaves them blank; a match refills them from the row.
                txtCodCliente.Clear();
                txtNomeCliente.Text = "";
                string sqlQuery;

                // One SELECT serves both the search and the direct lookup, which appends a WHERE.
                // Its column list must therefore keep every column read below, such as CODCLI,
                // RAZAOSOCIAL and PRODUTOR_RURAL.
                sqlQuery = "SELECT CODCLI, RAZAOSOCIAL, FANTASIA, FONE, CNPJ, CPF, RG, IE, PRODUTOR_RURAL, NRCARTAO FROM CDCLIENTES";

                if (cod == 0)
                {                    
                    // The search lists only rows passing INATIVO = 'N'. If Confirmed() returns
                    // false, cod stays 0 and control reaches the final else branch, which clears
                    // the code and falls back to PorPagamento.
                    Draberix.Forms.AdvancedQuery pesquisarCliente = new Draberix.Forms.AdvancedQuery(Global.db, "CDCLIENTES", "FINDCLIENTE");
                    pesquisarCliente.Sql = sqlQuery;
                    pesquisarCliente.Table = "CDCLIENTES";
                    pesquisarCliente.AditionalFilter = "INATIVO = 'N'";
                    pesquisarCliente.AddColumn("Cód.Cliente", "CODCLI", 90);
                    pesquisarCliente.AddColumn("Razão Social", "RAZAOSOCIAL", 250);
                    pesquisarCliente.AddColumn("Fantasia", "FANTASIA", 250);
                    pesquisarCliente.AddColumn("Fone", "FONE", 100, HorizontalAlignment.Right);
                    pesquisarCliente.AddColumn("CNPJ", "CNPJ", 100, HorizontalAlignment.Right);
                    pesquisarCliente.AddColumn("CPF", "CPF", 100, HorizontalAlignment.Right);
                    pesquisarCliente.AddColumn("IE", "IE", 100, HorizontalAlignment.Right);
                    pesquisarCliente.AddColumn("RG", "RG", 100, HorizontalAlignment.Right);
                    pesquisarCliente.AddColumn("Núm. Cartão", "NRCARTAO", 90);

                    if (pesquisarCliente.Confirmed())
                    {
                        cod = pesquisarCliente.ID.ToInt();
                    }
                }
                
                if (cod != 0)
                {
                    // In View status the conditional yields null, which concatenates as nothing,
                    // so an inactive customer on an existing order still loads for display. In
                    // other states only active customers match. For example, cod 123 while editing
                    // gives "... WHERE CODCLI = 123 AND INATIVO = 'N'".
                    DataSet retClientes = Global.db.AsDataset(sqlQuery + " WHERE CODCLI = " + cod.ToString() + ((StatusForm == Draberix.Models.enmStatusForm.View) ? null : " AND INATIVO = 'N'"));

                    if (retClientes.Tables[0].Rows.Count > 0)
                    {
                        txtCodCliente.AsInt = ConvertValue.ToInt("CODCLI", retClientes);
                        txtNomeCliente.Text = ConvertValue.ToString("RAZAOSOCIAL", retClientes);
                        bool controlFin = false;

                        #region Produtor rural: mudança no cliente zera desconto e acréscimo

                        // On load the flag is taken from the row before the comparison below, so
                        // that comparison finds equal values and only records codCliControle.
                        if (origemIsLoad)
                        {
                            clienteProdRural = ConvertValue.ToBool("PRODUTOR_RURAL", retClientes);
                        }
                        
                        // codCliControle holds the customer whose producer flag was last accepted.
                        // When that same customer is read again and its stored flag no longer
                        // matches the row, the control is reset to -1. If a discount or surcharge
                        // value is present, the user is warned and controlFin is set, which forces
                        // the second argument of the later validarDescontosAcrescimos call to
                        // false.
                        if (codCliControle == txtCodCliente.AsInt)
                        {
                            if (!(clienteProdRural == ConvertValue.ToBool("PRODUTOR_RURAL", retClientes)))
                            {
                                codCliControle = -1;
                                if (txtValorAcrescimo.AsDecimal > 0 || txtValorDesconto.AsDecimal > 0)
                                {
                                    Msg.Warning("Desconto e acréscimo zerados devido a alterações no cliente.");
                                    controlFin = true;
                                }
                            }
                            else
                            {
                                codCliControle = txtCodCliente.AsInt;
                            }
                        }

                        #endregion

                        // The blocked and credit checks run only when the form is not in View
                        // status, so viewing an order never rejects its customer.
                        if (StatusForm != Draberix.Models.enmStatusForm.View)
                        {
                            //Verifica se o cliente está bloqueado
                            if (FNC.clienteBloqueado(cod))
                            {
                                // For a blocked customer the fields are cleared, the producer flag
                                // is dropped and the mode is forced back to PorPagamento before
                                // returning; the finally block still releases the search guard.
                                Msg.Information("Consulte a gerência: Código 02.");

                                this.txtCodCliente.Select();
                                this.txtCodCliente.Clear();
                                this.txtNomeCliente.Text = "";
                                clienteProdRural = false;
                                validarDescontosAcrescimos(enmTipoDesconto.PorPagamento,
                                    txtValorAcrescimo.AsDecimal > 0 || txtValorDesconto.AsDecimal > 0);
                                return;
                            }
                            
                        }

                        if (StatusForm != Draberix.Models.enmStatusForm.View)
                        {
                            //Verifica se o cliente tem saldo
                            if (Global.par.Vendas.ChecaLimiteCliente && !(liberaVenda))
                            {                                
                                if (!Draberix.Solus.Financeiro.FinanceiroBL.clientePossuiSaldo(cod))
                                {
                                    Msg.Warning("Consulte a gerência: Código 05.");

                                    Draberix.Solus.LoginAdm cLogin = new Draberix.Solus.LoginAdm(Global.db, Global.dbu);

                                    if (!cLogin.Show())
                                    {
                                        txtCodCliente.Text = "";
                                        txtNomeCliente.Text = "";
                                        liberaVenda = false;
                                        clienteProdRural = false;
                                        validarDescontosAcrescimos(enmTipoDesconto.PorPagamento,
                                            (txtValorDesconto.AsDecimal > 0));
                                        return;
                                    }
                                    else
                                        liberaVenda = true;
                                }
                            }
                        }

                        // Only for interactive lookups, the producer flag is refreshed from the
                        // row and the mode is reset: PercentualNaVenda for producers, PorPagamento
                        // for others. The second argument is true only when no change warning was
                        // given and a discount or surcharge value exists. For example, a producer
                        // customer with a 10.00 discount and no warning gives (PercentualNaVenda,
                        // true).
                        if (!origemIsLoad)
                        {
                            clienteProdRural = ConvertValue.ToBool("PRODUTOR_RURAL", retClientes);
                            validarDescontosAcrescimos((clienteProdRural == true ? enmTipoDesconto.PercentualNaVenda : enmTipoDesconto.PorPagamento),
                                (!controlFin) && (txtValorAcrescimo.AsDecimal > 0 || txtValorDesconto.AsDecimal > 0));
                        }

                        mostrarInfoClientePedido();

                        this.btnImportarProposta.Enabled = true;
                        this.txtCodBarra.Select();
                        // The financial button is enabled only when financeiroAberto finds at
                        // least one overdue open title for this customer.
                        this.btnFinanceiroCliente.Enabled = financeiroAberto(this.txtCodCliente.AsInt);

                        VlrSaldoCliente = Global.db.SQL("SELECT SALDO FROM CDCLIENTES WHERE CODCLI = '" + cod.ToString() + "'").ToDecimal();

                        // The edit button follows the permission captured earlier by
                        // permiteCadastroCliente, not any state of the button itself.
                        btnEditarCliente.Enabled = permiteEditarCliente;
                    }
                    else
                    {
                        // An unknown or, outside View, inactive code lands here: the code is
                        // cleared and refocused, the producer flag is dropped, the mode returns to
                        // PorPagamento and proposal import is disabled.
                        Draberix.Dialog.Msg.Warning("Não existe nenhum cliente cadastrado com este código!");
                        this.txtCodCliente.Clear();
                        this.txtCodCliente.Select();
                        clienteProdRural = false;
                        validarDescontosAcrescimos(enmTipoDesconto.PorPagamento, (txtValorDesconto.AsDecimal > 0));
                        this.btnImportarProposta.Enabled = false;
                        return;
                    }
                }
                else
                {
                    // Reached when cod is 0 after the search was not confirmed. codCliControle is
                    // set to -1 so the producer-change comparison no longer matches the previously
                    // shown customer.
                    this.txtCodCliente.Clear();
                    this.txtCodCliente.Select();                    
                    clienteProdRural = false;
                    codCliControle = -1;
                    validarDescontosAcrescimos(enmTipoDesconto.PorPagamento, (txtValorDesconto.AsDecimal > 0));
                }
            }
            catch (Exception ex)
            {
                // On any exception the producer flag is dropped, discounts are cancelled through
                // cancelarDescontos, and PorPagamento is set, which re-enables all four boxes.
                Global.le.Save("Falha ao pesquisar cliente!\nSrc: " + ex.Source, ex);
                clienteProdRural = false;
                cancelarDescontos();
                setTipoDesconto(enmTipoDesconto.PorPagamento);
                return;
            }
            finally
            {
                // Runs on every exit path, including the early returns inside try, so a failed or
                // aborted lookup cannot leave further searches blocked.
                pesquisaClienteActivated = false;
            }
        }

        /// <summary>
        /// CadCliente.Incluir hands back the new customer's code through out. A value of 0 means no
        /// customer was created, so the lookup runs only for a nonzero code. It passes origemIsLoad
        /// false so the producer flag and discount mode are revalidated for the new customer.
        /// </summary>
        private void cadastrarCliente()
        {
            try
            {
                int cliente_ = 0;
                Draberix.Solus.CadCliente.Incluir(out cliente_);                

                if (cliente_ != 0)
                {
                    this.pesquisaCliente(cliente_, false);
                }
            }
            catch (Exception ex)
            {
                Global.le.Save("Falha ao incluir um novo cliente!\nSrc: " + ex.Source, ex);
                // After an error the code and name are cleared and the code box is refocused, so
                // the order is not left pointing at a half-created customer.
                Draberix.Dialog.Msg.Error("Ocorreu um erro ao incluir o novo cliente!\nUm log será gerado!\nPor favor refaça a operação!");

                this.txtCodCliente.Clear();
                this.txtNomeCliente.Text = "";
                this.txtCodCliente.Select();
            }
        }

        /// <summary>
        /// Runs only when both the code and the name are filled, which happens after a successful
        /// lookup. Alterar works on the code by ref; when it comes back nonzero, the customer list
        /// is reloaded and the customer is looked up again. Because the code usually stays the
        /// same, that lookup can trigger the producer-change warning in pesquisaCliente.
        /// </summary>
        private void editarCliente()
        {
            try
            {
                if (this.txtCodCliente.Text != "" && this.txtNomeCliente.Text != "")
                {
                    int cliente_ = Draberix.Class.ConvertValue.ToInt(this.txtCodCliente.Text);
                    Draberix.Solus.CadCliente.Alterar(ref cliente_);                    

                    if (cliente_ != 0)
                    {
                        this.carregaClientes();
                        this.pesquisaCliente(cliente_, false);
                    }
                }
                else
                    Draberix.Dialog.Msg.Information("Informe um código de cliente para alterar!");
            }
            catch (Exception ex)
            {
                Global.le.Save("Falha ao editar o cliente!\nSrc:" + ex.Source, ex);
                this.txtCodCliente.Select();
            }
        }

        /// <summary>
        /// Asks _bsPedido.verificarInformacoesCliente, together with _tipoGravar, for two message
        /// strings and shows them in lblInfo1 and lblInfo2. Nothing happens when no customer code
        /// is set. Any exception, including a result with fewer than two entries, blanks both
        /// labels.
        /// </summary>
        private void mostrarInfoClientePedido()
        {
            try
            {
                if (txtCodCliente.AsInt != 0)
                {
                    string[] rtnMsg = _bsPedido.verificarInformacoesCliente(txtCodCliente.AsInt, _tipoGravar);
                    lblInfo1.Text = rtnMsg[0] != "" ? rtnMsg[0] : "";
                    lblInfo2.Text = rtnMsg[1] != "" ? rtnMsg[1] : "";
                }
            }
            catch (Exception ex)
            {
                Global.le.Save("Falha ao escrever as informações complementares (Pedidos abertos e entrega) do Cliente/Pedido!\nSrc "
                    + ex.Source, ex);
                lblInfo1.Text = "";
                lblInfo2.Text = "";
            }
        }

        /// <summary>
        /// Shows the customer's most recent orders, newest first through ORDER BY CODPEDIDO DESC.
        /// The row count comes from the cmbUltimosPedidos text and is applied by
        /// getSqlLimitandoRegistros. The columns are rebuilt on each call, and the first row is
        /// selected and focused when any exist.
        /// </summary>
        private void filtrarPedidosCliente()
        {
            if (this.txtCodCliente.Text != "")
            {
                this.lblPedidosDe.Text = (this.txtNomeCliente.Text == "" ? "Pedidos" : "Pedidos de " + this.txtNomeCliente.Text);
                int _registros = ConvertValue.ToInt(this.cmbUltimosPedidos.Text);
                String _strSql = " SELECT CODPEDIDO, DTEMISSAO, PERDESC, PERACRES, OBS, VLRTOTAL "
                                + " FROM PEDIDO WHERE CODCLI = " + Global.dbu.QuotedStr(this.txtCodCliente.Text)
                                + " ORDER BY CODPEDIDO DESC";
                String _strsqlSql = Global.db.getSqlLimitandoRegistros(_strSql, _registros);
                DataSet _ds = Global.db.AsDataset(_strsqlSql);
                
                if (_ds.Tables.Count > 0 && _ds.Tables[0].Rows.Count > 0)
                {
                    btnTransferirCapa.Enabled = true;

                    this.lstUltPedido.Clear();
                    this.lstUltPedido.AddColumn("Código", 60);
                    this.lstUltPedido.AddColumn("Emissão", 120, HorizontalAlignment.Right);
                    this.lstUltPedido.AddColumn("% Desc.", 100, HorizontalAlignment.Right);
                    this.lstUltPedido.AddColumn("% Acres.", 100, HorizontalAlignment.Right);
                    this.lstUltPedido.AddColumn("Obs", 200);
                    this.lstUltPedido.AddColumn("Valor Total", 100, HorizontalAlignment.Right);

                    for (int i = 0; i < _ds.Tables[0].Rows.Count; i++)
                    {
                        // Only the emission date is formatted, as dd/MM/yyyy; the percentages,
                        // notes and total are shown as their raw string conversions.
                        this.lstUltPedido.AddItems(new string[] {
                            ConvertValue.ToString("CODPEDIDO", i, _ds),
                            ConvertValue.ToDateTime("DTEMISSAO", i, _ds).ToString("dd/MM/yyyy"),
                            ConvertValue.ToString("PERDESC", i, _ds),
                            ConvertValue.ToString("PERACRES", i, _ds),
                            ConvertValue.ToString("OBS", i, _ds),
                            ConvertValue.ToString("VLRTOTAL", i, _ds)});
                    }
                    
                    if (this.lstUltPedido.Items.Count > 0)
                    {
                        this.lstUltPedido.Focus();
                        this.lstUltPedido.Items[0].Selected = true;
                    }
                }
                else
                {
                    // With no orders, both the order list and the item list are emptied and
                    // transfer is disabled, so rows from a previously shown customer do not
                    // linger.
                    this.lstUltPedido.Items.Clear();
                    this.lstItUltPedido.Items.Clear();
                    btnTransferirCapa.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Lists the items of one order and checks each barcode with produtoAtivo, which costs one
        /// extra query per row. Active products are shown black and checked, inactive ones red and
        /// unchecked, and the first active row is selected. For example, items A (inactive), B and
        /// C give A red and unchecked, with B selected because firstItEnable becomes 1.
        /// </summary>
        private void filtrarItensPedidoCliente(int codPedido)
        {
            try
            {
                int firstItEnable = -1;
                String _strSql = " SELECT CODPEDIDOITEM, CODBARRA, DESCRICAO, UNIDADE, QTDE, PRECOVEND, PERDESC, TOTALITEM "
                                + " FROM PEDIDOITEM WHERE CODPEDIDO = "
                                + codPedido.ToString();
                DataSet _ds = Global.db.AsDataset(_strSql);

                if (_ds.Tables.Count > 0)
                {
                    this.lstItUltPedido.Clear();
                    this.lstItUltPedido.AddColumn("Cód.Ped.Item", 100);
                    this.lstItUltPedido.AddColumn("Cód.Barra", 100);
                    this.lstItUltPedido.AddColumn("Descrição", 160);
                    this.lstItUltPedido.AddColumn("Unidade", 100);
                    this.lstItUltPedido.AddColumn("Qtde.", 80);
                    this.lstItUltPedido.AddColumn("Pr. Venda", 80, HorizontalAlignment.Right);
                    this.lstItUltPedido.AddColumn("Desconto %", 80, HorizontalAlignment.Right);
                    this.lstItUltPedido.AddColumn("Vlr. Item", 100, HorizontalAlignment.Right);

                    for (int i = 0; i < _ds.Tables[0].Rows.Count; i++)
                    {
                        this.lstItUltPedido.AddItems(new string[] {
                            ConvertValue.ToString("CODPEDIDOITEM", i, _ds),
                            ConvertValue.ToString("CODBARRA", i, _ds),
                            ConvertValue.ToString("DESCRICAO", i, _ds),
                            ConvertValue.ToString("UNIDADE", i, _ds),
                            ConvertValue.ToString("QTDE", i, _ds),
                            ConvertValue.ToString("PRECOVEND", i, _ds),
                            ConvertValue.ToString("PERDESC", i, _ds),
                            ConvertValue.ToString("TOTALITEM", i, _ds)});

                        if (produtoAtivo(ConvertValue.ToString("CODBARRA", i, _ds)))
                        {
                            // Items[i] matches dataset row i only because the list was cleared
                            // before the loop and each row is appended in order.
                            lstItUltPedido.Items[i].ForeColor = Color.Black;
                            lstItUltPedido.Items[i].Checked = true;
                            if (firstItEnable == -1) firstItEnable = i;
                        }
                        else
                        {
                            lstItUltPedido.Items[i].ForeColor = Color.Red;
                            lstItUltPedido.Items[i].Checked = false;
                        }
                    }

                    if (this.lstItUltPedido.Items.Count > 0)
                    {
                        this.lstItUltPedido.Focus();
                        if (firstItEnable >= 0)
                        {
                            this.lstItUltPedido.Items[firstItEnable].Selected = true;
                        }
                    }
                }
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// Counts LANC_FIN rows for the customer with STATUS 'AB', TIPOTRANS 'C' and DTVENC before
        /// the current moment, with the date formatted by getDbDateValue in its MySql form. It
        /// returns true for a count above zero, and false on any exception, so a failed query
        /// leaves the financial button disabled.
        /// </summary>
        private bool financeiroAberto(int codCli)
        {
            try
            {
                string query =
                      " SELECT COUNT(*) FROM LANC_FIN"
                    + " WHERE STATUS = 'AB'"
                    + " AND CODCLI = " + Global.dbu.QuotedStr(codCli.ToString())
                    + " AND TIPOTRANS = 'C'"
                    + " AND DTVENC < '" + Global.db.getDbDateValue(enmTypeDateField.MySql, DateTime.Now) + "'";

                int qtdeTitVen = Global.db.SQL(query).ToInt();

                return (qtdeTitVen > 0);
            }
            catch { return false; }
        }

        /// <summary>
        /// Opens the customer's titles modally; the order form waits until that window closes.
        /// </summary>
        private void mostraTitulosCliente(int oCodCli, string aRazaoSocial)
        {
            frmTitulosCliente frmTitCliente = new frmTitulosCliente(oCodCli, aRazaoSocial);
            frmTitCliente.ShowDialog();
        }

        /// <summary>
        /// Registers both customer buttons with accessClient and runs PermissionsVerify. The
        /// results are then read back from the buttons' Enabled state, so the check must run before
        /// those reads. permiteEditarCliente is reused by pesquisaCliente to re-enable the edit
        /// button after each lookup.
        /// </summary>
        private void permiteCadastroCliente()
        {                        
            accessClient.FormTitle = "Pedido Corporativo";
            accessClient.AccessServer = serverControl;
            accessClient.ObjectList.Add(btnNovoCliente);
            accessClient.ObjectList.Add(btnEditarCliente);

            accessClient.PermissionsVerify();

            permiteInserirCliente = btnNovoCliente.Enabled;
            permiteEditarCliente = btnEditarCliente.Enabled;
        }

        /// <summary>
        /// Uses 0 as the code, so a missing seller is asked for rather than supplied.
        /// </summary>
        private bool setarVendedor()
        {
            return setarVendedor(0);
        }

        /// <summary>
        /// Once the order has a seller it is kept and the argument is ignored. When neither the
        /// order nor the argument has one, FNC.retornaVendedor fills codVend by ref; if it stays 0
        /// the method returns false and the caller aborts. Cases: (order 0, arg 0) asks for a
        /// seller, (0, 7) stores 7, and (5, any) returns true with 5 unchanged.
        /// </summary>
        private bool setarVendedor(int codVendedor)
        {
            if (_bsPedido.CodVendedor == 0 && codVendedor == 0)
            {
                int codVend = 0;
                FNC.retornaVendedor(ref codVend);

                _bsPedido.CodVendedor = codVend;

                if (_bsPedido.CodVendedor == 0)
                    return false;
            }
            else if (_bsPedido.CodVendedor == 0 && codVendedor != 0) {
                _bsPedido.CodVendedor = codVendedor;
            }
            return true;
        }

        /// <summary>
        /// Collects each distinct NOMEVENDEDOR across the order items in first-seen order and lists
        /// them. blau marks a name as new and is reset to true after every item. For example,
        /// sellers X, Y, X give the list [X, Y].
        /// </summary>
        private void adicionaVendedor()
        {
            try
            {
                this.NomesVendedores = new List<string>();
                string nmVendedtemp = "";
                bool blau = true;

                for (int j = 0; j < _bsPedido.PedidoItens.Count; j++)
                {
                    nmVendedtemp = _bsPedido.PedidoItens[j].Tab.NOMEVENDEDOR;

                    for (int k = 0; k < NomesVendedores.Count; k++)
                    {
                        if (NomesVendedores[k] == nmVendedtemp)
                        {
                            blau = false;
                            break;
                        }
                    }

                    if (blau)
                        NomesVendedores.Add(nmVendedtemp);

                    blau = true;
                }

                lstVendedores.Clear();
                lstVendedores.AddColumn("Nome", 240);

                for (int l = 0; l < NomesVendedores.Count; l++)
                {
                    lstVendedores.AddItems(new string[] { NomesVendedores[l] });
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Redraws the whole grid from _bsPedido.PedidoItens. For each item the displayed unit
        /// price and subtotal are recomputed from the stored totals, and afterwards the seller list
        /// is refreshed to match.
        /// </summary>
        private void CarregaItens()
        {
            try
            {
                // Inicializa colunas
                criaColunaslstItensPedido();

                for (int i = 0; i < _bsPedido.PedidoItens.Count; i++)
                {
                    // Recovers the unit price before discount and surcharge, rounded to
                    // DigitsPrecoVenda. For example, TOTALITEM 90, VLRDESC 10, VLRACRES 0 and QTDE
                    // 4 give (90 + 10 - 0) / 4 = 25.00.
                    decimal vlrKit =
                        Math.Round((_bsPedido.PedidoItens[i].Tab.TOTALITEM + _bsPedido.PedidoItens[i].Tab.VLRDESC - _bsPedido.PedidoItens[i].Tab.VLRACRES)
                        / _bsPedido.PedidoItens[i].Tab.QTDE, Global.par.Geral.DigitsPrecoVenda);
                    // Per-unit discount and surcharge; only positive totals are divided. With the
                    // numbers above, the discount is 10 / 4 = 2.50 and the surcharge is 0.
                    decimal vlrDesc = (_bsPedido.PedidoItens[i].Tab.VLRDESC > 0 ? _bsPedido.PedidoItens[i].Tab.VLRDESC
                                        / _bsPedido.PedidoItens[i].Tab.QTDE : 0);
                    decimal vlACres = (_bsPedido.PedidoItens[i].Tab.VLRACRES > 0 ? _bsPedido.PedidoItens[i].Tab.VLRACRES
                                        / _bsPedido.PedidoItens[i].Tab.QTDE : 0);
                    // The sale price is used as the base when a discount, a surcharge or a manual
                    // price change is present; otherwise the original price is used.
                    decimal vlrBase = ((vlrDesc > 0 || vlACres > 0 || _bsPedido.PedidoItens[i].Tab.PRECOVENDMODIFICADO) ? _bsPedido.PedidoItens[i].Tab.PRECOVEND : _bsPedido.PedidoItens[i].Tab.PRECOVENDORIG);
                    decimal vlrPreco, vlrSubTotal;

                    vlrPreco = 0;
                    vlrSubTotal = 0;

                    // For a manually changed price, the displayed unit price adds the per-unit
                    // discount back and removes the surcharge. For example, PRECOVEND 22.50 and a
                    // 2.50 discount give 25.00. Otherwise the value recovered from the totals is
                    // shown.
                    if (_bsPedido.PedidoItens[i].Tab.PRECOVENDMODIFICADO)
                    {
                        vlrPreco = Math.Round(vlrBase + vlrDesc - vlACres, Global.par.Geral.DigitsPrecoVenda);

                    }
                    else
                    {
                        vlrPreco = vlrKit;
                    }

                    // The subtotal is not rounded here; it goes through FNC.tratarDigitos with 2
                    // digits when formatted. For example, 25.00 × 4 = 100.00, shown next to a
                    // discount of 10.00 and a total of 90.00.
                    vlrSubTotal = vlrPreco * _bsPedido.PedidoItens[i].Tab.QTDE;

                    // The first value is the item's position in PedidoItens and lands in the
                    // hidden IDX column. It stays valid because the grid is rebuilt from the
                    // collection each time this method runs.
                    lstItensPedido.AddItems(new string[] {
                        i.ToString(),
                        _bsPedido.PedidoItens[i].Tab.CODBARRA, 
                        _bsPedido.PedidoItens[i].Tab.DESCRICAO,
                        _bsPedido.PedidoItens[i].Tab.UNIDADE,
                        FNC.tratarDigitos(_bsPedido.PedidoItens[i].Tab.QTDE, Global.par.Geral.DigitsQtde).ToString(FNC.formataMascara(Global.par.Geral.DigitsQtde)),
                        FNC.tratarDigitos(vlrPreco, Global.par.Geral.DigitsPrecoVenda).ToString(FNC.formataMascara(Global.par.Geral.DigitsPrecoVenda)),
                        FNC.tratarDigitos(vlrSubTotal, 2).ToString(FNC.formataMascara(2)),
                        FNC.tratarDigitos(_bsPedido.PedidoItens[i].Tab.VLRDESC, 2).ToString(FNC.formataMascara(2)),
                        FNC.tratarDigitos(_bsPedido.PedidoItens[i].Tab.VLRACRES, 2).ToString(FNC.formataMascara(2)),
                        FNC.tratarDigitos(_bsPedido.PedidoItens[i].Tab.TOTALITEM, 2).ToString(FNC.formataMascara(2)),
                        _bsPedido.PedidoItens[i].Tab.NOMEVENDEDOR});
                }

                adicionaVendedor();
            }
            catch (Exception ex)
            {
                Global.le.Save("Falha ao Carregar os itens!\n", ex);
            }
        }

        /// <summary>
        /// In PorItem mode the user must confirm first, because adding an item zeroes the per-item
        /// discount and surcharge. On confirmation those values are reset and recalculated before
        /// the new item is built. The method then makes sure the order has a seller, asks for a
        /// price when the product's is negative, builds DadosItens unless one is already set, and
        /// hands off to rotinaAddItem.
        /// </summary>
        private void AdicionarItem()
        {
            try
            {
                if (TipoDesconto_Acrescimo == enmTipoDesconto.PorItem)
                {
                    continuaVender = Msg.Question("Adicionar este item fará com que o desconto e/ou o acréscimo sejam zerados." +
                    "\nTem certeza que deseja adicionar este item ?");
                }
                else
                {
                    continuaVender = true;
                }

                if (continuaVender)
                {
                    // Zeroing comes first, then the discount and the surcharge recalculations run
                    // in that order, and only then is the grid cleared and refilled so it shows
                    // the updated values.
                    if (TipoDesconto_Acrescimo == enmTipoDesconto.PorItem)
                    {
                        ZeraDescontoAcrescimoPedidoItems();
                        CalculaDescontoItensPorValor();
                        CalculaAcrescimoItensPorValor();

                        lstItensPedido.Clear();
                        criaColunaslstItensPedido();
                        AtualizaListaItens();
                    }

                    //Verifica se o vendedor está nulo
                    if (!setarVendedor())
                        return;

                    // A negative sale price makes the user enter one. Confirming stores it on
                    // _objProduto; cancelling clears the barcode and adds nothing.
                    if (_objProduto.VlrVenda < 0)
                    {
                        SOLNOREN.Venda.Pedido._PedDelivery.frmPedePrecoProduto frmPrecoProduto
                        = new SOLNOREN.Venda.Pedido._PedDelivery.frmPedePrecoProduto(_objProduto);
                        if (frmPrecoProduto.ShowDialog() == DialogResult.OK)
                        {
                            _objProduto.VlrVenda = frmPrecoProduto.ValorPrecoVenda;
                        }
                        else
                        {
                            txtCodBarra.Clear();
                            txtCodBarra.Select();
                            return;
                        }
                    }

                    // dadosItens is built here only when no caller has prepared it. When the
                    // product has PedeNrSerie set, the quantity is forced to 1 and the barcode box
                    // is set to the product's own CodBarra before it is passed on.
                    if (this.dadosItens == null)
                    {
                        if (this._objProduto.Flags.PedeNrSerie)
                        {
                            this.quantidade = 1;
                            txtCodBarra.Text = this._objProduto.CodBarra;
                        }

                        this.dadosItens = new DadosItens(
                            _bsPedido.CodVendedor,
                            this._objProduto,
                            this.txtCodBarra.Text,
                            this.quantidade,
                            this._objProduto.VlrVenda,
                            0,
                            0);
                    }

                    // dadosItens is cleared after rotinaAddItem so the next call builds fresh item
                    // data instead of reusing this one.
                    continuaVender = true;
                    rotinaAddItem();
                    dadosItens = null;

                    if (lstItensPedido.Items.Count > 0)
                        this.lstItensPedido.EnsureVisible((this.lstItensPedido.Items.Count - 1));
                }
                else
                {
                    // When the user declines, the barcode is cleared and refocused and the
                    // discounts stay as they were.
                    txtCodBarra.Clear();
                    txtCodBarra.Select();
                }
            }
            catch (Exception ex)
            {
                Global.le.Save("Falha ao adicionar item!", ex);
            }
        }
        #endregion Métodos

    }
}
