/*
 * Event handlers for the delivery order form. They pass user actions to the order, client, seller,
 * product and bina routines of the same partial class. On load, the form reserves a new order
 * number, seeds the dates from the server clock and fills the lookup lists. Enter key and Leave
 * handlers chain the lookups so focus moves from phone, to client, to delivery type. The item list
 * is rebuilt from bs.PedidoItens whenever it is redrawn. The delivery date and time are kept as
 * one stamp line inside the observation text. The recent orders list is re-sorted and re-striped
 * when a column header is clicked.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Text.RegularExpressions;
using Draberix.Database;
using Draberix.Class;
using Draberix.Serialization;
using Draberix.Security;
using Draberix.Dialog;
using Draberix.Forms;
using Draberix.Models;
using Draberix.Solus;
using Draberix.Solus.Data;
using Draberix.Functions;
using Draberix.Report;
using Draberix.Solus.Financeiro;
using Draberix.Controls;
using SOLNOREN.Venda.Pedido._PedDelivery;
using SOLNOREN.Desconto;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SOLNOREN.Printer;

namespace SOLNOREN.PedidoDelivery
{
    public partial class frmPedidoDelivery : mdlBaseEdit
    {
        /// <summary>
        /// Clears lstItens and adds one row per entry of bs.PedidoItens, in the same order, so list
        /// indexes match item indexes. Every item needs a nonzero QTDE, because each pass divides
        /// by it and decimal division by zero throws.
        /// </summary>
        private void AtualizaLista()
        {
            lstItens.Items.Clear();

            for (int i = 0; i < bs.PedidoItens.Count; i++)
            {
                decimal pvUnitarioSemDescAcres = (bs.PedidoItens[i].Tab.TOTALITEM + bs.PedidoItens[i].Tab.VLRDESC - bs.PedidoItens[i].Tab.VLRACRES) / bs.PedidoItens[i].Tab.QTDE;
                // Spreads the item's total discount over its quantity. For example, a VLRDESC of
                // 2.00 on QTDE 2 gives 1.00 per unit. This value is 0 when there is no discount,
                // and the same holds for the surcharge below.
                decimal dUnit = bs.PedidoItens[i].Tab.VLRDESC > 0 ? bs.PedidoItens[i].Tab.VLRDESC / bs.PedidoItens[i].Tab.QTDE : 0;
                decimal aUnit = bs.PedidoItens[i].Tab.VLRACRES > 0 ? bs.PedidoItens[i].Tab.VLRACRES / bs.PedidoItens[i].Tab.QTDE : 0;

                // Uses the current sale price when the item carries a discount or surcharge, or
                // its price was changed, or it has complements. Otherwise it falls back to the
                // original price.
                decimal pvUnitario = dUnit > 0 || aUnit > 0 || bs.PedidoItens[i].Tab.PRECOVENDMODIFICADO || bs.PedidoItens[i].Tab.PRECOCOMCOMPLEMENTO
                    ? bs.PedidoItens[i].Tab.PRECOVEND : bs.PedidoItens[i].Tab.PRECOVENDORIG;

                // Adds the per-unit discount back and takes the surcharge off, so the list shows
                // the price before adjustments. For example, PRECOVEND 9.00 with dUnit 1.00 shows
                // 10.00, and with QTDE 2 the gross total is 20.00. The adjustments appear in their
                // own columns.
                decimal pvUnitarioComDescAcres = Math.Round(pvUnitario + dUnit - aUnit, Global.par.Geral.DigitsPrecoVenda);
                decimal PrecoTotItem = pvUnitarioComDescAcres * bs.PedidoItens[i].Tab.QTDE;

                // Column order: barcode, description, note, unit, quantity, gross unit price,
                // gross total, discount, surcharge, net TOTALITEM, seller name. The discount
                // column is formatted with the percentage digit setting, while the surcharge and
                // net total use the price digits.
                string[] var =
                {
                    bs.PedidoItens[i].Tab.CODBARRA,
                    bs.PedidoItens[i].Tab.DESCRICAO,
                    bs.PedidoItens[i].Tab.OBS,
                    bs.PedidoItens[i].Tab.UNIDADE,
                    FNC.tratarDigitos(bs.PedidoItens[i].Tab.QTDE, Global.par.Geral.DigitsQtde).ToString(FNC.formataMascara(Global.par.Geral.DigitsQtde)),
                    FNC.tratarDigitos(pvUnitarioComDescAcres, Global.par.Geral.DigitsPrecoVenda).ToString(FNC.formataMascara(Global.par.Geral.DigitsPrecoVenda)),
                    FNC.tratarDigitos(PrecoTotItem, 2).ToString(FNC.formataMascara(2)),
                    FNC.tratarDigitos(bs.PedidoItens[i].Tab.VLRDESC, Global.par.Geral.DigitsPercentual).ToString(FNC.formataMascara(Global.par.Geral.DigitsPercentual)),
                    FNC.tratarDigitos(bs.PedidoItens[i].Tab.VLRACRES, Global.par.Geral.DigitsPrecoVenda).ToString(FNC.formataMascara(Global.par.Geral.DigitsPrecoVenda)),
                    FNC.tratarDigitos(bs.PedidoItens[i].Tab.TOTALITEM, Global.par.Geral.DigitsPrecoVenda).ToString(FNC.formataMascara(Global.par.Geral.DigitsPrecoVenda)),
                    RetornaNomeVendedor(bs.CodVendedor)
                };

                lstItens.AddItems(var);
            }
        }

        /// <summary>
        /// Removes every discount and surcharge from the items and the order. The item list is
        /// redrawn before the totals are summed again. The total label and the payment discount are
        /// recalculated last, so both read the cleared values.
        /// </summary>
        private void zerarDescAcresPedido()
        {
            CancelarDescontoItens();
            CancelarAcrescimoItens();
            ZerarPedido();
            AtualizaLista();
            TipoDescAcres = enmTipoDesconto.Nenhum;
            somarItens();
            VerificaSeTemDescAcresNosItem();
            // The total is rounded to the configured value digits, but always displayed with two
            // decimals.
            decimal total = FNC.tratarDigitos(bs.TotalPedido, Global.par.Geral.DigitsValor);
            lblTotalPedido.Text = "R$" + total.ToString(FNC.formataMascara(2));
            calcularDescPgto();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal. A null value
        /// becomes an empty string through Convert.ToString.
        /// </summary>
        private static string EscaparSql(object valor)
        {
            return Convert.ToString(valor).Replace("'", "''");
        }

        /// <summary>
        /// Returns the profile id as text when the logged user's profile has the access named by
        /// TipoPermissao. It returns null when the login form gives no user or password.
        /// </summary>
        private string chamarLogin(string TipoPermissao)
        {
            string _permissao = null;
            Login frmLogin = new Login(Global.db, Global.dbu);

            frmLogin.Show();
            if (frmLogin.Usuario != null && frmLogin.Senha != null)
            {
                // The first query maps the permission address to its access id, and the second
                // maps the user name to its profile. The third looks for a permission row that
                // links that access to that profile.
                string _SQBuscarPermissao1 = Global.db.SQL("SELECT IDACCESS " +
                                                          "from USR_ACCESS " +
                                                          "WHERE ACCESS_ADDRESS = '" + EscaparSql(TipoPermissao) + "'").ToString();

                string _SQBuscarPermissao2 = Global.db.SQL("SELECT IDPROFILE " +
                                                  "FROM USR_USERS " +
                                                  "WHERE USER_NAME = '" + EscaparSql(frmLogin.Usuario) + "'").ToString();

                _permissao = Global.db.SQL("SELECT IDPROFILE " +
                                        "FROM USR_PERMISSIONS " +
                                        "WHERE IDACCESS='" + EscaparSql(_SQBuscarPermissao1) + "' " +
                                        "AND IDPROFILE = '" + EscaparSql(_SQBuscarPermissao2) + "'").ToString();
            }

            return _permissao;
        }

        /// <summary>
        /// Prepares a brand new order. Its number is taken from the PEDIDO generator before
        /// anything is typed, and it is shown in lblNrPedido.
        /// </summary>
        private void frmPedidoDelivery_Load(object sender, EventArgs e)
        {
            StatusForm = enmStatusForm.New;
            codPedido = Global.dbu.GeneratorID("PEDIDO", "CODPEDIDO", 0);
            cbTipoCodPesquisa.Enabled = false;
            // Both dates come from the database server clock, not the workstation, so every
            // terminal starts from the same day.
            txtDataDe.Text = Global.db.DateTimeServer().Date.ToString();
            txtDataEntrega.AsDateTime = Global.db.DateTimeServer().Date;

            txtTelefone.Select();

            CarregaItens();
            PreencheTipoEntrega();
            PreencheZona();

            if (bs.CodVendedor != 0)
            {
                PesquisaVendedor(bs.CodVendedor);
            }

            lblNrPedido.Text = codPedido.ToString();
            filtrarUltimosAba2();
            lnkLabel.Visible = Global.par.Vendas.UsaTabPrecos;
            // Resets the price table to code -1 and applies it, so each new form starts without a
            // chosen price table.
            Global.TabelaDePreco.codigo = -1;

            FNC.defineTabelaPreco(Global.TabelaDePreco.codigo);

            permiteCadastrarCliente();
            permiteAlterarPedido();
            btnEditarPedido.Enabled = true;

            liberaVenda = false;

            ligarBina();

            txtTelefone.Select();

            // The zone LostFocus handler is attached here in code, once per load.
            this.cbZona.LostFocus += CbZona_LostFocus;
        }

        /// <summary>
        /// Cancelling the order also refreshes the recent orders tab, so the list reflects the
        /// cancellation.
        /// </summary>
        public override void ToCancel()
        {
            CancelarPedido();
            filtrarUltimosAba2();
            PesquisaAba2Pedidos();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            Exit();
        }

        private void btnPesqCodCliente_Click(object sender, EventArgs e)
        {
            PesquisaCliente(0);
        }

        private void btnPesqVendedor_Click(object sender, EventArgs e)
        {
            // Clears the password flag, so the seller picked through this search is not treated as
            // already verified.
            verificouSenha = false;
            PesquisaVendedor(0);
        }

        private void btnCriaCliente_Click(object sender, EventArgs e)
        {
            var frm = new frmCliente();
            frm.StatusForm = enmStatusForm.New;
            // When the new client is saved, it is loaded at once by its new id and focus moves on
            // to the delivery type.
            if (frm.Confirmed())
            {
                PesquisaCliente(frm.ID.ToInt());
                cbTipoEntrega.Select();
            }
        }

        private void btnPesquisarProduto_Click(object sender, EventArgs e)
        {
            // Nothing is added while FaltaPreencher reports missing header data. A typed barcode
            // is added directly; otherwise the product search opens with quantity reset to 0.
            if (!FaltaPreencher())
            {
                encontrouCod = true;
                if (txtCodBarra.Text != "")
                {
                    rotinaAddProd();
                }
                else
                {
                    quantidade = 0;
                    PesquisaProduto("");
                }
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            RemoverItem(true);
        }

        private void btnRealizarMontagem_Click(object sender, EventArgs e)
        {
            if (!FaltaPreencher())
            {
                // Each montage gets the next id after the current highest one.
                int NovoIdMaxMontagem = IdMaxMontagem + 1;
                PreencheMontagem(false, NovoIdMaxMontagem);

            }
        }

        private void btnObservacao_Click(object sender, EventArgs e)
        {
            PreencheObs();
        }

        private void btnAlterar_Click(object sender, EventArgs e)
        {
            AlterarCliente();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            ReimprimirPedido();
        }

        #region Eventos

        private void txtCodVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            // Focus advances only when the code box is not empty after the search.
            if (e.KeyCode == Keys.Enter)
            {
                PesquisaVendedor(txtCodVendedor.AsInt);

                if (txtCodVendedor.Text != "")
                {
                    txtTelefone.Select();
                }
            }
        }

        private void txtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifiers, so Shift+Enter or Ctrl+Enter does not trigger the search
            // here.
            if (e.KeyData == Keys.Return)
            {
                PesquisaCliente(txtCodCliente.AsInt);

                if (txtCodCliente.Text != "")
                {
                    cbTipoEntrega.Focus();
                }
            }
        }

        private void txtDataEntrega_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (txtDataEntrega.Text != "")
                {
                    txtHoraEntrega.Select();
                }
            }
        }

        private void txtTelefone_KeyDown(object sender, KeyEventArgs e)
        {
            // Whether or not the phone matches a client, the box is cleared. A match jumps to the
            // delivery type, and a miss or an empty box sends focus to the client code.
            if (e.KeyData == Keys.Return)
            {
                if (txtTelefone.Text != "")
                {
                    if (PesquisaPorTelefone() == true)
                    {
                        txtTelefone.Clear();
                        cbTipoEntrega.Select();
                    }
                    else
                    {
                        txtTelefone.Clear();
                        txtCodCliente.Select();
                    }
                }
                else
                {
                    txtTelefone.Clear();
                    txtCodCliente.Select();
                }
            }
        }

        /// <summary>
        /// Enter edits the selected item for the typed seller and Delete removes it. KeyData makes
        /// both keys match only with no modifier held.
        /// </summary>
        private void lstItens_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                AlterarItem(txtCodVendedor.AsInt);
            }
            else if (e.KeyData == Keys.Delete)
            {
                RemoverItem(true);
            }
        }

        private void txtCodBarra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (!FaltaPreencher())
                {
                    rotinaAddProd();
                }
            }
        }

        private void lstUltimosPedidos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                PesquisaUltimosPedidos();
            }
        }

        private void txtCodVendedor_Leave(object sender, EventArgs e)
        {
            // Searches again only for a nonzero code whose seller has not yet passed the password
            // check. This avoids asking twice when focus leaves the box.
            if (txtCodVendedor.AsInt != 0 && !SenhaVendedor.ValidouVendedor)
            {
                PesquisaVendedor(txtCodVendedor.AsInt);
            }
        }

        private void txtCodCliente_Leave(object sender, EventArgs e)
        {
            // An empty client code also clears the delivery zone, both its selection and any typed
            // text.
            if (txtCodCliente.Text != "")
            {
                PesquisaCliente(txtCodCliente.AsInt);
            }
            else
            {
                cbZona.SelectedIndex = -1;
                cbZona.Text = "";
            }
        }

        private void txtCodBarra_Leave(object sender, EventArgs e)
        {
            if (txtCodBarra.Text != "")
            {
                rotinaAddProd();
            }
        }

        private void txtTelefone_Leave(object sender, EventArgs e)
        {
            if (txtTelefone.Text != "")
            {
                // A phone with no matching client is cleared on leave. A match keeps the text
                // until the Enter handler clears it.
                if (PesquisaPorTelefone() == false)
                {
                    txtTelefone.Clear();
                }
            }

        }

        private void lstItens_DoubleClick(object sender, EventArgs e)
        {
            AlterarItem(txtCodVendedor.AsInt);
        }

        private void frmPedidoDelivery_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // Cancelling the event stops the standard help-cursor mode. The delivery help dialog
            // opens modally instead and is disposed when closed.
            e.Cancel = true;

            using (var help = new frmHelpDelivery())
            {
                help.ShowDialog();
            }
        }

        #endregion

        private void txtCodCliente_TextChanged(object sender, EventArgs e)
        {
            // Runs only when no barcode is pending. It then locks product entry, empties the
            // search-type options and clears the displayed client data.
            if (txtCodBarra.Text == "")
            {
                txtCodBarra.Enabled = false;
                cbTipoCodPesquisa.Items.Clear();
                cbTipoCodPesquisa.Enabled = false;

                LimpaDadosCli();
            }
        }

        private void lstUltimosPedidos_DoubleClick(object sender, EventArgs e)
        {
            PesquisaUltimosPedidos();
        }

        #region excluirItem

        private void excluirItemF10ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RemoverItem(true);
        }

        #endregion

        private void txtCodVendedor_TextChanged(object sender, EventArgs e)
        {
            lblDescrVendedor.Text = "";
            verificouSenha = false;
        }

        private void btnObservacao_Click_1(object sender, EventArgs e)
        {
            PreencheObs();
        }

        /// <summary>
        /// Same actions as the other key handler, but KeyCode ignores modifiers, so Shift+Delete or
        /// Shift+Enter also match here.
        /// </summary>
        private void lstItens_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                RemoverItem(true);
            }
            else if (e.KeyCode == Keys.Return)
            {
                AlterarItem(txtCodVendedor.AsInt);
            }
        }

        private void observaçãoItemF12ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PreencheObs();
        }

        #region Aba Últimos Pedidos

        private void btnPesquisarPedidosHoje_Click(object sender, EventArgs e)
        {
            // Clears the item detail of the previously selected order before the list is filtered
            // again.
            lstItensPedido.Items.Clear();
            lblNumPedido.Text = "";

            filtrarUltimosAba2();
        }

        private void lstPedidos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires when the selection is cleared, so the code runs only
            // when a row is selected.
            if (lstPedidos.SelectedIndices.Count != 0)
            {
                // The first column of each row holds the order code. It is kept in codUltimoPedido
                // for the later edit, settle and reprint actions.
                int CodPedido = ConvertValue.ToInt(lstPedidos.SelectedItems[0].SubItems[0].Text);
                filtrarItensUltPed(CodPedido);
                codUltimoPedido = CodPedido;
                lblNumPedido.Text = ConvertValue.ToString(CodPedido);
            }
        }



        #endregion

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            EditarEntrega();
        }

        private void editarPedidoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            validaEditarPedido();
        }

        private void btnEditarPedido_Click(object sender, EventArgs e)
        {
            validaEditarPedido();
        }

        private void lstPedidos_DoubleClick(object sender, EventArgs e)
        {
            EditarEntrega();
        }

        private void btnBaixarPedido_Click(object sender, EventArgs e)
        {
            BaixaPedido();
        }

        private void lstPedidos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                EditarEntrega();
            }
        }

        private void txtObservacao_TextChanged(object sender, EventArgs e)
        {
            contaCaracteres(txtObservacao.Text.Length);
        }

        private void lnkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            tabelaPreco();
        }

        private void frmPedidoDelivery_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void chkAtivarBina_CheckedChanged(object sender, EventArgs e)
        {
            ativarBina(chkAtivarBina.Checked);
        }

        private void btnReiniciar_Click(object sender, EventArgs e)
        {
            ReiniciaPedido();
        }

        /// <summary>
        /// Releases the bina once the form is closed.
        /// </summary>
        private void frmPedidoDelivery_FormClosed(object sender, FormClosedEventArgs e)
        {
            destroiBina();
        }

        private void lnkMostraInfoCliente_Click(object sender, EventArgs e)
        {
            FNC.mostraInfoCliente(txtCodCliente.AsInt);
        }

        private void tcEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching tabs drops the order selection and its item detail, so no stale order
            // stays highlighted.
            lstItensPedido.Items.Clear();
            lblNumPedido.Text = "";
            lstPedidos.SelectedItems.Clear();
        }

        private void CbZona_LostFocus(object sender, EventArgs e)
        {
            // Text typed into the zone box that matches no list item is discarded when focus
            // leaves. For example, "Centr" left unselected becomes empty.
            if (!String.IsNullOrEmpty(cbZona.Text))
            {
                if (cbZona.SelectedIndex == -1)
                {
                    cbZona.Text = "";
                }
            }
        }

        private void cbZona_DropDown(object sender, EventArgs e)
        {
            // Suggest mode is switched off while the list is open and restored when it closes.
            this.cbZona.AutoCompleteMode = AutoCompleteMode.None;
        }

        private void cbZona_DropDownClosed(object sender, EventArgs e)
        {
            this.cbZona.AutoCompleteMode = AutoCompleteMode.Suggest;
        }

        private void chkExibirAberto_CheckedChanged(object sender, EventArgs e)
        {
            // Each status checkbox reloads the orders grid, so the open, settled and cancelled
            // filters apply at once.
            AtualizaGridPedidos();
        }

        private void chkExibirBaixado_CheckedChanged(object sender, EventArgs e)
        {
            AtualizaGridPedidos();
        }

        private void chkExibirCancelado_CheckedChanged(object sender, EventArgs e)
        {
            AtualizaGridPedidos();
        }

        private void txtHoraEntrega_Leave(object sender, EventArgs e)
        {
            // Accepts only HH:mm from 00:00 to 23:59, so "24:00" or "9:30" fails. A box holding
            // only the mask colon counts as empty and raises no message.
            Regex regex = new Regex(@"^(0[0-9]|1[0-9]|2[0-3]):[0-5][0-9]$");

            if (!regex.IsMatch(txtHoraEntrega.Text) && !string.IsNullOrWhiteSpace(txtHoraEntrega.Text.Replace(":", "")))
            {
                Msg.Information("Hora de entrega inválida.");
                txtHoraEntrega.Select();
            }

            // Runs even after an invalid time, which then removes any existing delivery stamp from
            // the note.
            AdicionaDataHoraEntregaNaObservacao();
        }

        private void txtDataEntrega_Leave(object sender, EventArgs e)
        {
            AdicionaDataHoraEntregaNaObservacao();
        }

        /// <summary>
        /// Keeps at most one "DT. ENTREGA: ... HR. ENTREGA: ..." stamp in the observation. A valid
        /// time replaces an existing stamp or appends a new one, and an invalid time removes it.
        /// </summary>
        private void AdicionaDataHoraEntregaNaObservacao()
        {
            string hora = txtHoraEntrega.Text;
            Regex regexHora = new Regex(@"^(0[0-9]|1[0-9]|2[0-3]):[0-5][0-9]$");
            // The note is trimmed first, so the result loses any leading or trailing spaces and
            // blank lines.
            string obs = txtObservacao.Text.Trim();
            // Expressão regular para capturar as partes da data e hora
            string pattern = @"DT\. ENTREGA: \d{2}/\d{2}/\d{4} HR\. ENTREGA: \d{2}:\d{2}";
            Regex regex = new Regex(pattern);

            if (regexHora.IsMatch(hora))
            {
                string data = txtDataEntrega.Text;
                // Example: date dd/mm/yyyy and time 19:30 give "DT. ENTREGA: dd/mm/yyyy HR.
                // ENTREGA: 19:30". Only a date of that two/two/four digit shape can later be found
                // again by the pattern.
                string novaSubstring = "DT. ENTREGA: " + data + " HR. ENTREGA: " + hora;
                // Verifica se o padrão de substituição existe na string
                if (regex.IsMatch(obs))
                {
                    // Regex.Replace updates every matching stamp in place, so the note keeps its
                    // position in the text.
                    txtObservacao.Text = Regex.Replace(obs, pattern, novaSubstring);
                }
                // Verifica se o tamanho da string com a nova substring não ultrapassa o tamanho máximo do campo observação
                else if (obs.Length + novaSubstring.Length <= txtObservacao.MaxLength)
                {
                    // The stamp goes on its own line only when the note already has text, so an
                    // empty note holds just the stamp.
                    if (obs.Length > 0)
                        obs += Environment.NewLine;

                    txtObservacao.Text = obs + novaSubstring;
                }
            }
            // Caso a string não possua uma hora de entrega válida e possua a substring de entrega presente, remova a substring da observação
            else if (regex.IsMatch(obs))
            {
                // Removes the stamp text only. The line break that was added before it is not
                // removed here, but the trim on the next pass drops it when it ends up at the end
                // of the note.
                txtObservacao.Text = Regex.Replace(obs, pattern, "");
            }
        }

        private void lstPedidos_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Clicking the sorted column again flips the order, where None or Descending becomes
            // Ascending. Clicking a different column starts that column in Ascending order.
            if (e.Column == SortColumn)
            {
                sortOrder = sortOrder == System.Windows.Forms.SortOrder.Descending || sortOrder == System.Windows.Forms.SortOrder.None
                    ? System.Windows.Forms.SortOrder.Ascending : System.Windows.Forms.SortOrder.Descending;
            }
            else
            {
                sortOrder = System.Windows.Forms.SortOrder.Ascending;
                SortColumn = e.Column;
            }

            ListViewItemComparer comparer = GetListViewSorter(e.Column);
            lstPedidos.ListViewItemSorter = comparer;
            lstPedidos.Sort();

            // Row colours stay with the items when they move, so they are reapplied after sorting.
            // Even positions take the alternate colour and odd positions the normal one.
            for (int i = 0; i < lstPedidos.Items.Count; i++)
            {
                lstPedidos.Items[i].BackColor = i % 2 == 0 ? lstPedidos.ItemAlternateBackColor : lstPedidos.ItemBackColor;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components before the base class cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
