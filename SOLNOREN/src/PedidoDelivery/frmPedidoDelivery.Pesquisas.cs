/*
 * Handles the lookups of the delivery order form: customers by code, search dialog or phone,
 * sellers, and products by barcode or by product, manufacturer or reference code, plus rebuilding
 * the item list and the item totals. PesquisaPorTelefone and AlterarCliente both end in
 * PesquisaCliente, which fills the customer labels, enables product entry, runs FNC.liberaCliente
 * and refreshes the recent-orders list. Product entry goes through IdentificaRecurso, which splits
 * the typed text and sets CodEntrada, then PesquisaProduto, which turns the input into a barcode
 * through defineTipoPesquisa, loads _objProduto and adds the item. The methods share form state
 * such as liberaVenda, encontrouCod, CodEntrada, TipoPesqCod, _objProduto, quantidade and
 * verificouSenha.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Draberix.Models;
using Draberix.Controls;
using Draberix.Class;
using Draberix.Solus.Data;
using Draberix.Solus;
using Draberix.Dialog;
using System.Data;
using Draberix.Controls.AccessControl;
using Draberix.Forms;
using Draberix.Functions;
using SOLNOREN.Venda.Pedido._PedDelivery;
using SOLNOREN.Impressao;
using SOLNOREN.PedidoDelivery;

namespace SOLNOREN.PedidoDelivery
{
    public partial class frmPedidoDelivery : mdlBaseEdit
    {
        /// <summary>
        /// Loads a customer into the form by code; a Cod of 0 first opens a search dialog over the
        /// same column list. The fields are cleared up front, so a failed or cancelled lookup
        /// leaves them blank.
        /// </summary>
        private void PesquisaCliente(int Cod)
        {
            // verificaSaldoCliente skips the credit prompt while liberaVenda is true, so an
            // administrator release granted for the previous customer must not carry over to this
            // one.
            liberaVenda = false;
            txtCodCliente.Clear();
            lblRazaoSocial.Text = "";
            lblEndereco.Text = "";
            lblComplemento.Text = "";
            lblCidade.Text = "";
            lblFone1.Text = "";
            lblFone2.Text = "";
            lblCelular.Text = "";

            string sql1 = " SELECT CODCLI, RAZAOSOCIAL, FANTASIA,CPF, RG, CNPJ, IE, ENDERECO, BAIRRO, CIDADE, COMPLEMENTO,  ESTADO, FONE, FONE2, CELULAR,NRCASA, PRODUTOR_RURAL, NRCARTAO FROM CDCLIENTES ";

            // If the search dialog is cancelled, Cod stays 0. The load block below is then
            // skipped, but the liberaCliente check further down still runs with 0.
            if (Cod == 0)
            {
                AdvancedQuery objPesq = new AdvancedQuery(Global.db, "CDCLIENTES", "CLIENTE");
                objPesq.Sql = sql1;
                objPesq.AddColumn("Código", "CODCLI", 90);
                objPesq.AddColumn("Nome", "RAZAOSOCIAL", 240);
                objPesq.AddColumn("Fantasia", "FANTASIA", 240);
                objPesq.AddColumn("CPF", "CPF", 90);
                objPesq.AddColumn("RG", "RG", 90);
                objPesq.AddColumn("CNPJ", "CNPJ", 90);
                objPesq.AddColumn("IE", "IE", 90);
                objPesq.AddColumn("Rua", "ENDERECO", 240);
                objPesq.AddColumn("Bairro", "BAIRRO", 240);
                objPesq.AddColumn("Cidade", "CIDADE", 240);
                objPesq.AddColumn("UF", "ESTADO", 90);
                objPesq.AddColumn("Núm. Cartão", "NRCARTAO", 90);

                if (objPesq.Confirmed())
                {
                    Cod = objPesq.ID.ToInt();
                }
            }

            if (Cod != 0)
            {
                // Lets the form process pending messages after the dialog closes, before the query
                // runs.
                Application.DoEvents();
                DataSet ds = Global.db.AsDataset(sql1 + " WHERE CODCLI = '" + Cod.ToString() + "'");

                txtCodCliente.AsInt = Cod;
                lblRazaoSocial.Text = ConvertValue.ToString("RAZAOSOCIAL", ds);
                lblEndereco.Text = ConvertValue.ToString("ENDERECO", ds);
                lblBairro.Text = ConvertValue.ToString("BAIRRO", ds);
                lblCidade.Text = ConvertValue.ToString("CIDADE", ds);
                lblComplemento.Text = ConvertValue.ToString("COMPLEMENTO", ds);
                lblFone1.Text = ConvertValue.ToString("FONE", ds);
                lblFone2.Text = ConvertValue.ToString("FONE2", ds);
                lblCelular.Text = ConvertValue.ToString("CELULAR", ds);
                lblNrCasa.Text = ConvertValue.ToString("NRCASA", ds);

                // Product entry is enabled, the zone is filled and the ocuparBina flag is set only
                // when the code matched a row. Otherwise the code box is emptied and given focus
                // for a new entry.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    txtCodBarra.Enabled = true;
                    cbTipoCodPesquisa.Enabled = true;
                    PreenchePesquisaCod();
                    txtCodCliente.AsInt = Cod;
                    PreencheZona();
                    ocuparBina(true);
                }
                else
                {
                    Msg.Warning("Não existe nenhum cliente cadastrado com esse codigo!");

                    txtCodCliente.Text = "";
                    txtCodCliente.Select();
                    ocuparBina(false);
                }
            }

            string msg = "";
            // Runs whether or not a customer was found. On refusal the fields are cleared, so
            // filtrarPedidosCliente finds txtCodCliente empty and leaves the recent-orders list
            // empty. On success the list is filled for the loaded code.
            if (!FNC.liberaCliente(ref msg, Cod, 1, 1))
            {
                Msg.Warning(msg);
                txtCodCliente.Clear();
                lblRazaoSocial.Text = "";
                lblEndereco.Text = "";
                lblComplemento.Text = "";
                lblBairro.Text = "";
                lblCidade.Text = "";
                lblFone1.Text = "";
                lblFone2.Text = "";
                lblCelular.Text = "";
                filtrarPedidosCliente();
                ocuparBina(false);
            }
            else
            {
                filtrarPedidosCliente();
            }

        }

        /// <summary>
        /// Sets the Ocupado flag on Global.objDllBina.IT_BINA, but only when Global.objBina and
        /// IT_BINA are both non-null. Any exception is swallowed, so this call can't interrupt a
        /// customer lookup.
        /// </summary>
        private void ocuparBina(bool ocupar)
        {
            try
            {
                if (Global.objBina != null)
                {
                    if (Global.objDllBina.IT_BINA != null)
                    {
                        Global.objDllBina.IT_BINA.Ocupado = ocupar;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Resolves the typed phone to a customer. Empty text returns false. A single match loads
        /// that customer and returns false. Several matches open a chooser and return true only if
        /// it is confirmed. No match opens the customer form in insert mode with the phone
        /// pre-filled, and returns true only if it is confirmed.
        /// </summary>
        private bool PesquisaPorTelefone()
        {
            if (txtTelefone.Text != "")
            {
                DataSet ds;
                ds = Global.db.AsDataset("SELECT * FROM VW_FONESCLIENTES WHERE FONE = " + Global.dbu.QuotedStr(txtTelefone.Text));

                if (ds.Tables[0].Rows.Count != 0)
                {
                    if (ds.Tables[0].Rows.Count == 1)
                    {
                        // Replaces the typed text with the number as stored in VW_FONESCLIENTES
                        // before the customer is loaded.
                        txtTelefone.Text = ConvertValue.ToString("FONE", ds);
                        int cod = ConvertValue.ToInt("CODCLI", ds);
                        PesquisaCliente(cod);
                        return false;
                    }
                    else
                    {
                        frmEscolherNumeroCli objEscolher = new frmEscolherNumeroCli();
                        objEscolher.DsCli = ds;

                        if (objEscolher.Confirmed())
                        {
                            PesquisaCliente(objEscolher.CodCliTel);
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    // The new customer's ID is read from the form after confirmation and loaded
                    // through PesquisaCliente like any other code.
                    frmCliente objFrm = new frmCliente();
                    objFrm.StatusForm = enmStatusForm.Insert;
                    objFrm.txtTelefone1.Text = txtTelefone.Text;

                    if (objFrm.Confirmed())
                    {
                        PesquisaCliente(objFrm.ID.ToInt());
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else return false;
        }

        /// <summary>
        /// The list is cleared first, so a customer with no orders, or no customer at all, leaves
        /// it empty rather than showing the previous customer's orders.
        /// </summary>
        private void filtrarPedidosCliente()
        {
            lstUltimosPedidos.Items.Clear();

            if (txtCodCliente.Text != "")
            {
                // Cancelled orders (STATUS 'CA') are excluded, and the newest CODPEDIDO comes
                // first.
                string Sql = " SELECT CODPEDIDO, DTEMISSAO, PERDESC, OBS, VLRTOTAL, HREMISSAO  FROM PEDIDO WHERE STATUS <> 'CA' AND CODCLI = " + Global.dbu.QuotedStr(txtCodCliente.Text) + " ORDER BY CODPEDIDO DESC ";

                DataSet Ds = Global.db.AsDataset(Sql, 10);
                if (Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
                {
                    preencheLista(Ds);
                    preencheListUltimosPeds();
                }
            }
        }

        /// <summary>
        /// Clears the displayed customer details, phone and house number, but leaves txtCodCliente
        /// as it is.
        /// </summary>
        private void LimpaDadosCli()
        {
            lblRazaoSocial.Text = "";
            lblEndereco.Text = "";
            lblComplemento.Text = "";
            lblBairro.Text = "";
            lblCidade.Text = "";
            lblFone1.Text = "";
            lblFone2.Text = "";
            lblCelular.Text = "";
            txtTelefone.Text = "";
            lblNrCasa.Text = "";
        }

        private void AlterarCliente()
        {
            if (txtCodCliente.Text != "")
            {
                int cod = txtCodCliente.AsInt;

                // Alterar receives the code by reference and may change it. A 0 afterwards sends
                // focus back to the code box, and any other value reloads that customer and moves
                // on to the delivery type.
                CadCliente.Alterar(ref cod);

                // Repaints the form after the edit dialog closes, before the customer is queried
                // again.
                this.Update();

                if (cod != 0)
                {
                    PesquisaCliente(cod);
                    cbTipoEntrega.Select();
                }
                else
                {
                    txtCodCliente.Select();
                }
            }
            else
            {
                Msg.Warning("É necesário escolher um cliente para alterar!");
            }
        }

        /// <summary>
        /// Checks the order total against the customer's credit when ChecaLimiteCliente is on. If
        /// the credit is refused and no release is obtained, it removes the item at idx that was
        /// just added. Any exception ends the check silently and leaves the item in the list.
        /// </summary>
        private void verificaSaldoCliente(bool itemEhMontagem, int idx)
        {
            try
            {
                if (Global.par.Vendas.ChecaLimiteCliente)
                {
                    string msg = "";
                    decimal limiteCredito = 0;

                    int codCli = txtCodCliente.AsInt;
                    // If the customer is listed as a dependent, the holder's code is used; a 0
                    // result falls back to the customer's own code. Example: dependent 57 with
                    // holder 12 reads SALDO from customer 12.
                    int codTitular = Global.db.SQL("SELECT CODCLI FROM CDCLIENTEDEPENDENTE WHERE CODDEPENDENTES = " + codCli).ToInt();

                    codTitular = codTitular != 0 ? codTitular : codCli;

                    limiteCredito += Global.db.SQL(" SELECT SUM(SALDO) FROM CDCLIENTES WHERE CODCLI = " + codTitular).ToDecimal();

                    // When an existing order is being edited, its open type 'C' titles in LANC_FIN
                    // are added to the limit. Example: SALDO 100 plus 30 in open titles gives a
                    // limit of 130 to compare with bs.TotalPedido.
                    if (StatusForm == enmStatusForm.Update)
                    {
                        limiteCredito += Global.db.SQL(" SELECT SUM(VLRTITULO) FROM LANC_FIN WHERE TIPOTRANS = 'C' "
                            + " AND CODCLI = " + codTitular
                            + " AND STATUS = 'AB' "
                            + " AND IDREF = " + codPedido).ToDecimal();
                    }

                    if (!FNC.liberaCliente(ref msg, txtCodCliente.AsInt, bs.TotalPedido, limiteCredito))
                    {
                        CustomLogin objLogin = new LoginAdm(Global.db, Global.dbu);

                        // The warning and the administrator login appear only once. A successful
                        // login sets liberaVenda, which stays true for later items until
                        // PesquisaCliente resets it.
                        if (!liberaVenda)
                        {
                            Msg.Warning(msg);

                            if (objLogin.Show())
                            {
                                liberaVenda = true;
                            }
                        }

                        // Without a release, a plain item is removed by selecting its row and
                        // calling RemoverItem. An item that belongs to an assembly is removed
                        // through removeItemPorIDMONTAGEM.
                        if (!liberaVenda)
                        {
                            if (!itemEhMontagem)
                            {
                                lstItens.Items[idx].Selected = true;

                                RemoverItem(false);
                            }
                            else
                            {
                                removeItemPorIDMONTAGEM(idx);
                            }
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Registers the edit-order button with access_Client and verifies permissions for the
        /// "Pedido Delivery" title.
        /// </summary>
        private void permiteAlterarPedido()
        {
            access_Client.FormTitle = "Pedido Delivery";
            access_Client.AccessServer = serverControl;

            access_Client.ObjectList.Add(btnEditarPedido);

            access_Client.PermissionsVerify();

            // Read after PermissionsVerify, so the flag holds whatever Enabled state that call
            // leaves on the button.
            verificaPermEditarPedido = btnEditarPedido.Enabled;

        }

        /// <summary>
        /// Same permission routine, applied to the buttons that create and edit customers.
        /// </summary>
        private void permiteCadastrarCliente()
        {
            access_Client.FormTitle = "Pedido Delivery";
            access_Client.AccessServer = serverControl;

            access_Client.ObjectList.Add(btnCriaCliente);
            access_Client.ObjectList.Add(btnAlterar);

            access_Client.PermissionsVerify();
        }

        /// <summary>
        /// Fills the seller fields from a code. Depending on PedidoPedeSenhaVendedor, it goes
        /// through either the seller login or a search dialog.
        /// </summary>
        private void PesquisaVendedor(int Cod)
        {
            // verificouSenha is copied before anything runs. This method sets it to true for any
            // non-zero code it looks up, even one that turns out not to exist.
            bool auxValidouSenha = verificouSenha;
            txtCodVendedor.Clear();
            lblDescrVendedor.Text = "";
            txtTelefone.Text = "";
            string sql = "SELECT V.CODVENDEDOR, C.NOME,V.INATIVO FROM CDVENDEDORES V INNER JOIN CDCOLABORADORES C ON V.IDCDCOLABORADORES = C.IDCDCOLABORADORES";

            // With passwords required and no earlier validation, FNC.retornaVendedor can replace
            // Cod. SenhaVendedor.ValidouVendedor mirrors FNC.inseriuEntregador in both outcomes.
            if (Global.par.Vendas.PedidoPedeSenhaVendedor && !auxValidouSenha)
            {
                FNC.retornaVendedor(ref Cod);
                if (FNC.inseriuEntregador)
                {
                    SenhaVendedor.ValidouVendedor = true;
                }
                else
                {
                    SenhaVendedor.ValidouVendedor = false;
                }
            }
            // The search dialog is used only when passwords are not required. In password mode a
            // Cod still 0 falls to the else branch and leaves the fields empty.
            if (Cod == 0 && !Global.par.Vendas.PedidoPedeSenhaVendedor)
            {
                AdvancedQuery objPesq = new AdvancedQuery(Global.db, "CDVENDEDORES", "VENDEDOR");
                objPesq.Sql = sql;
                objPesq.AddColumn("Código", "CODVENDEDOR", 90);
                objPesq.AddColumn("Nome", "NOME", 90);

                if (objPesq.Confirmed())
                {
                    Cod = objPesq.ID.ToInt();
                }
                if (Cod != 0)
                {
                    // This query filters INATIVO = 'N', so an inactive seller chosen here gets the
                    // "does not exist" warning. The branch below checks INATIVO separately and
                    // shows "Vendedor inativo!" instead.
                    DataSet ds = Global.db.AsDataset(sql + " WHERE V.CODVENDEDOR = " + Cod.ToString() + " AND V.INATIVO = 'N'");

                    txtCodVendedor.AsInt = Cod;
                    lblDescrVendedor.Text = ConvertValue.ToString("NOME", ds);
                    verificouSenha = true;

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        txtCodVendedor.AsInt = ConvertValue.ToInt("CODVENDEDOR", ds);
                    }
                    else
                    {
                        Msg.Warning("Não existe nenhum vendedor cadastrado com esse codigo!");

                        txtCodVendedor.Text = "";
                        txtCodVendedor.Select();
                    }
                }
            }
            else
            {
                if (Cod != 0)
                {
                    DataSet ds = Global.db.AsDataset(sql + " WHERE V.CODVENDEDOR = " + Cod.ToString());

                    txtCodVendedor.AsInt = Cod;
                    lblDescrVendedor.Text = ConvertValue.ToString("NOME", ds);
                    verificouSenha = true;

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // The seller's code is kept only when INATIVO reads as false. Otherwise
                        // the code box is emptied after the message.
                        if (!ConvertValue.ToBool("INATIVO", ds))
                        {
                            txtCodVendedor.AsInt = ConvertValue.ToInt("CODVENDEDOR", ds);
                        }
                        else
                        {
                            Msg.Information("Vendedor inativo!");
                            txtCodVendedor.Text = "";
                        }
                    }
                    else
                    {
                        Msg.Warning("Não existe nenhum vendedor cadastrado com esse codigo!");

                        txtCodVendedor.Text = "";
                        txtCodVendedor.Select();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the seller's name through the CDCOLABORADORES join. Any failure is logged and an
        /// empty string is returned. RepreencheListItens calls it once per item.
        /// </summary>
        private string RetornaNomeVendedor(int codvendedor)
        {
            try
            {
                return Global.db.SQL(" SELECT NOME FROM CDCOLABORADORES C INNER JOIN CDVENDEDORES V "
                                        + " ON C.IDCDCOLABORADORES = V.IDCDCOLABORADORES "
                                        + " AND V.CODVENDEDOR = '" + codvendedor.ToString() + "'").ToString();
            }
            catch (Exception ex)
            {
                Global.le.Save("Falha ao pesquisar o nome do vendedor!\n", ex);
                return "";
            }
        }

        /// <summary>
        /// Runs the seller login and sets ValidouVendedor only on success, never back to false. Any
        /// code returned through ref stays inside this method.
        /// </summary>
        private void ChamaLoginVendedor(int Cod)
        {
            FNC.retornaVendedor(ref Cod);
            if (FNC.inseriuEntregador)
            {
                SenhaVendedor.ValidouVendedor = true;
            }
        }

        /// <summary>
        /// Reads PERMFRACIONAR for a unit. A failed query is logged and counts as not fractionable.
        /// </summary>
        private bool PermiteFracionarItem(string unidade)
        {
            try
            {
                return Global.db.SQL("SELECT PERMFRACIONAR FROM CDUNIDADES WHERE UNIDADE = " + Global.dbu.QuotedStr(unidade)).ToBool();
            }
            catch (Exception ex)
            {
                Global.le.Save("Não foi possível avaliar se o produto permite ou não fracionamento!"
                            + " Src: bool PermiteFracionarItem(string unidade)", ex);
                return false;
            }

        }

        /// <summary>
        /// Same check as PermiteFracionarItem, but reached through the product's unit by barcode.
        /// It also returns false on failure.
        /// </summary>
        private bool PermiteFracionar(string codBarra)
        {
            try
            {
                return Global.db.SQL("SELECT U.PERMFRACIONAR FROM CDUNIDADES U INNER JOIN CDPRODUTOS P ON (P.UNIDADE = U.UNIDADE) WHERE P.CODBARRA = " + Global.dbu.QuotedStr(codBarra.ToString())).ToBool();
            }
            catch (Exception ex)
            {
                Global.le.Save("Não foi possível avaliar se o produto permite ou não fracionamento!"
                            + " Src: bool PermiteFracionarItem(string unidade)", ex);
                return false;
            }

        }

        /// <summary>
        /// Maps the combo position to TipoPesqCod: 0 barcode, 1 product code, 2 manufacturer code,
        /// 3 reference. Any other value shows an error and leaves TipoPesqCod unchanged.
        /// </summary>
        private void IdentificaPesquisa()
        {
            ItemCodCombo objItem = new ItemCodCombo(cbTipoCodPesquisa.SelectedIndex);

            switch (objItem.Cod)
            {
                case 0:
                    {
                        TipoPesqCod = enmTipoCod.Cód_Barra;

                        break;
                    }
                case 1:
                    {
                        TipoPesqCod = enmTipoCod.Cód_Produto;
                        break;
                    }
                case 2:
                    {
                        TipoPesqCod = enmTipoCod.Cód_Fabricante;
                        break;
                    }
                case 3:
                    {
                        TipoPesqCod = enmTipoCod.Cód_Referência;
                        break;
                    }
                default:
                    {
                        Msg.Error("Houve um erro na escolha do tipo da pesquisa selecionada!");
                        break;
                    }
            }
        }

        /// <summary>
        /// Rebuilds the item list and bs.TotalPedido from bs.PedidoItens. TotalPedido is zeroed
        /// first so that the per-item calcularTotalPedido calls start from zero.
        /// </summary>
        private void RepreencheListItens()
        {
            lstItens.Items.Clear();
            bs.TotalPedido = 0;

            for (int i = 0; i < bs.PedidoItens.Count; i++)
            {
                // Recovers the unit price before discount and surcharge. Example: TOTALITEM 18,
                // VLRDESC 2, VLRACRES 0, QTDE 2 gives 10 per unit and a total of 20. QTDE must be
                // non-zero, because decimal division by zero throws.
                decimal valorItem = (bs.PedidoItens[i].Tab.TOTALITEM + bs.PedidoItens[i].Tab.VLRDESC - bs.PedidoItens[i].Tab.VLRACRES) / bs.PedidoItens[i].Tab.QTDE;
                decimal totalItem = valorItem * bs.PedidoItens[i].Tab.QTDE;

                // The separator is added only when OBS has text. Example: OBS "sem cebola" with
                // complements "bacon" and "queijo" gives "sem cebola/ bacon, queijo".
                string Obs = bs.PedidoItens[i].Tab.OBS + (string.IsNullOrEmpty(bs.PedidoItens[i].Tab.OBS) ? "" : "/ ")
                                + string.Join(", ", bs.PedidoItens[i].Tab.PEDIDOITEMCOMPLEMENTOS.Select((x) => x.Tab.DESCRICAO));

                lstItens.AddItems(new string[] { bs.PedidoItens[i].Tab.CODBARRA 
                                                        , bs.PedidoItens[i].Tab.DESCRICAO
                                                        , Obs
                                                        , bs.PedidoItens[i].Tab.UNIDADE
                                                        , FNC.tratarDigitos(bs.PedidoItens[i].Tab.QTDE, Global.par.Geral.DigitsQtde).ToString(FNC.formataMascara(Global.par.Geral.DigitsQtde))
                                                        , FNC.tratarDigitos(valorItem,Global.par.Geral.DigitsPrecoVenda).ToString(FNC.formataMascara(Global.par.Geral.DigitsPrecoVenda))
                                                        , FNC.tratarDigitos(totalItem,Global.par.Geral.DigitsPercentual).ToString(FNC.formataMascara(Global.par.Geral.DigitsPercentual))
                                                        , FNC.tratarDigitos(bs.PedidoItens[i].Tab.VLRDESC,Global.par.Geral.DigitsPercentual).ToString(FNC.formataMascara(Global.par.Geral.DigitsPercentual))
                                                        , FNC.tratarDigitos(bs.PedidoItens[i].Tab.VLRACRES,Global.par.Geral.DigitsPrecoVenda).ToString(FNC.formataMascara(Global.par.Geral.DigitsPrecoVenda))
                                                        , FNC.tratarDigitos(bs.PedidoItens[i].Tab.TOTALITEM, Global.par.Geral.DigitsPrecoVenda).ToString(FNC.formataMascara(Global.par.Geral.DigitsPrecoVenda))
                                                        , RetornaNomeVendedor(bs.PedidoItens[i].Tab.CODVENDEDOR)
                                                        });
                // Runs inside the loop, so the sums and the order total are updated after each row
                // is added.
                somarItens();
                calcularTotalPedido(bs.PedidoItens[i].Tab.TOTALITEM);
            }
        }

        /// <summary>
        /// Sums discount, surcharge and gross value over all items, copies the two sums into the
        /// order-level discount and surcharge, then calls calcularDescontoAcrescimoPedido. The
        /// three sums are zeroed first so that repeated calls don't add up.
        /// </summary>
        private void calcularDescPgto()
        {
            bs.TotalVlrDescontoItem = 0;
            bs.TotalVlrAcresItem = 0;
            bs.TotalBrutoItem = 0;

            for (int i = 0; i < bs.PedidoItens.Count; i++)
            {
                bs.TotalVlrDescontoItem += bs.PedidoItens[i].Tab.VLRDESC;
                bs.TotalVlrAcresItem += bs.PedidoItens[i].Tab.VLRACRES;
                // Gross value per item: PRECOVEND 5, QTDE 3, VLRDESC 1, VLRACRES 0 adds 16.
                bs.TotalBrutoItem += (bs.PedidoItens[i].Tab.PRECOVEND * bs.PedidoItens[i].Tab.QTDE) + bs.PedidoItens[i].Tab.VLRDESC - bs.PedidoItens[i].Tab.VLRACRES;
            }

            bs.ValorDescontoPedido = bs.TotalVlrDescontoItem;
            bs.ValorAcrescimoPedido = bs.TotalVlrAcresItem;

            bs.calcularDescontoAcrescimoPedido();
        }

        /// <summary>
        /// Turns the entry into a barcode, loads _objProduto, applies the sale, stock and fraction
        /// checks, then adds the item. Any exception shows an error, logs ex.Source and resets the
        /// barcode box.
        /// </summary>
        private void PesquisaProduto(string codBarra)
        {
            try
            {
                if (!FNC.defineTabelaPreco(Global.TabelaDePreco.codigo, codBarra))
                {
                    return;
                }

                //identifica se o codBarra escolhido, não é EAN. Se for AuxCodBarra será procurado no banco.
                if (codBarra != "")
                {
                    codBarra = defineTipoPesquisa(codBarra);

                    //Retorno Vazio do defineTipoPesquisa = CANCELAR
                    if (codBarra == "")
                    {
                        return;
                    }
                }

                // Worked out after defineTipoPesquisa, so it applies to the resolved barcode: any
                // 13-character code starting with '2' counts as a montagem item.
                bool montagem = codBarra.Length == 13 && codBarra[0] == '2';

                // The product search dialog opens only for an empty code while encontrouCod is
                // true. defineTipoPesquisa clears that flag and this method never sets it again.
                if (codBarra == "" && encontrouCod)
                {
                    frmPesqProduto objPesq = new frmPesqProduto(new frmPesqProdutoParameters()
                    {
                        TipoEstoque = Global.par.Vendas.IdCdTipoEstoque,
                        MostraPrecoCusto = Global.par.Vendas.Mostra_Custo,
                        MostraProdutosInativos = false,
                        MostraEstatistica = false
                    });

                    if (objPesq.Confirmed())
                    {
                        codBarra = objPesq.ID.ToString();
                    }
                }

                if (codBarra != "" || !encontrouCod)
                {
                    setarObjProduto(codBarra);

                    // For montagem items PegarPeso is switched off before
                    // equalizarPrecoQuantidade, which lets that method raise the quantity. The
                    // adjusted quantity then goes into quantidade.
                    if (montagem)
                    {
                        _objProduto.Flags.PegarPeso = false;

                        equalizarPrecoQuantidade();

                        quantidade = FNC.tratarDigitos(_objProduto.Qtde, Global.par.Geral.DigitsQtde);
                    }
                    // An empty CodBarra or an inactive product falls to the not-found branch,
                    // which re-reads the search type, clears the entry and sets _objProduto to
                    // null.
                    if (_objProduto.CodBarra != "" && _objProduto.Ativo)
                    {
                        if (_objProduto != null && !_objProduto.Flags.PermiteVender)
                        {
                            Msg.Warning("O cadastro deste produto não permite vendas!");
                            txtCodBarra.Clear();
                            txtCodBarra.Select();
                            return;
                        }

                        // Only when VerificaEstoque agrees is the entry box cleared and the item
                        // added.
                        if (VerificaEstoque())
                        {
                            txtCodBarra.Text = "";
                            txtCodBarra.Select();

                            // A priced fuel item that takes weight asks for the amount to sell.
                            // The dialog's quantity replaces Qtde only when it returns OK.
                            if (_objProduto.VlrVenda > 0 && _objProduto.Flags.Combustivel && _objProduto.Flags.PegarPeso)
                            {
                                frmCalculaQntdPeloPrecoTotal frmQtldDesejada = new frmCalculaQntdPeloPrecoTotal(_objProduto.CodBarra, _objProduto.Descricao, _objProduto.VlrVenda);
                                if (frmQtldDesejada.ShowDialog() == DialogResult.OK)
                                {
                                    _objProduto.Qtde = frmQtldDesejada.Quantidade;
                                }
                            }

                            // When Utils.IsDecimal reports the quantity, the product's
                            // PermiteFracionar flag decides whether AdicionarItem runs or the
                            // entry is rejected.
                            if (Utils.IsDecimal(quantidade))
                            {
                                if (_objProduto.Flags.PermiteFracionar)
                                {
                                    AdicionarItem(null);
                                }
                                else
                                {
                                    Msg.Warning("Produto não permite fracionar!");
                                    txtCodBarra.Clear();
                                    return;
                                }
                            }
                            else
                            {
                                AdicionarItem(null);
                            }
                        }
                    }
                    else
                    {
                        IdentificaPesquisa();

                        Msg.Warning("Produto não localizado. \nVerifique se o produto não está inativo!");
                        txtCodBarra.Clear();
                        txtCodBarra.Select();
                        _objProduto = null;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                Msg.Error("Ocorreu uma falha ao pesquisar o produto!\nUm log de erro será gerado!");
                Global.le.Save("Falha ao pesquisar produto!\nSrc: " + ex.Source, ex);
                txtCodBarra.Clear();
                txtCodBarra.Select();
            }
        }

        /// <summary>
        /// With Truncar_Vlr_Prod on, this adjusts Qtde and then VlrVenda so that price times
        /// quantity, at two decimals, matches the original total. Otherwise the total is simply
        /// price times quantity, with no rounding.
        /// </summary>
        private void equalizarPrecoQuantidade()
        {
            if (Global.par.Vendas.Truncar_Vlr_Prod)
            {
                _objProduto.VlrTotal = _objProduto.VlrTotal.ToDecimal(Draberix.Class.enmCalcType.Math, 2);

                decimal vlrTotalBkp = _objProduto.VlrTotal;

                // Raises Qtde by one step of DigitsQtde (0.01, 0.001 or 0.0001) while the total
                // stays below the target. Example: VlrVenda 7.00, Qtde 0.142, target 1.00 gives
                // 0.994, which becomes 0.99, so Qtde goes to 0.143, which gives 1.001 and becomes
                // 1.00, ending the loop.
                do
                {
                    _objProduto.Qtde = _objProduto.Qtde.ToDecimal(Draberix.Class.enmCalcType.Math, Global.par.Geral.DigitsQtde);
                    _objProduto.VlrTotal = _objProduto.VlrVenda * _objProduto.Qtde;
                    _objProduto.VlrTotal = _objProduto.VlrTotal.ToDecimal(Draberix.Class.enmCalcType.Math, 2);

                    if (vlrTotalBkp > _objProduto.VlrTotal && !_objProduto.Flags.PegarPeso)
                    {
                        _objProduto.Qtde += Global.par.Geral.DigitsQtde == 2 ? 0.01M :
                                                                Global.par.Geral.DigitsQtde == 3 ? 0.001M :
                                                                Global.par.Geral.DigitsQtde == 4 ? 0.0001M : 0;
                    }
                }
                while (vlrTotalBkp > _objProduto.VlrTotal && !_objProduto.Flags.PegarPeso);

                // If the total now exceeds the target, the unit price drops by one
                // DigitsPrecoVenda step until it fits. A target of 0 skips this loop.
                while (_objProduto.VlrTotal > vlrTotalBkp && vlrTotalBkp != 0)
                {
                    _objProduto.VlrVenda -= Global.par.Geral.DigitsPrecoVenda == 2 ? 0.01M :
                                                                Global.par.Geral.DigitsPrecoVenda == 3 ? 0.001M :
                                                                Global.par.Geral.DigitsPrecoVenda == 4 ? 0.0001M : 0;
                    _objProduto.VlrTotal = _objProduto.VlrVenda * _objProduto.Qtde;
                    _objProduto.VlrTotal = _objProduto.VlrTotal.ToDecimal(Draberix.Class.enmCalcType.Math, 2);
                }
            }
            else
            {
                _objProduto.VlrTotal = _objProduto.VlrVenda * _objProduto.Qtde;
            }
        }

        /// <summary>
        /// Converts the entered code into a barcode for the selected search type. An empty return
        /// means the choice was cancelled or nothing was found, and in that case encontrouCod is
        /// set to false.
        /// </summary>
        private string defineTipoPesquisa(string oCodBarra)
        {
            DataSet ds = new DataSet();
            frmEscolherProduto.Filtros eFiltro = frmEscolherProduto.Filtros.NENHUM;

            switch (TipoPesqCod)
            {
                // The argument is ignored here. The barcode comes from CodEntrada, so
                // IdentificaRecurso has to run before this method.
                case enmTipoCod.Cód_Barra:
                    oCodBarra = CodEntrada;
                    break;

                // A product code takes the CODBARRA of the first row and never opens the chooser,
                // because eFiltro stays NENHUM.
                case enmTipoCod.Cód_Produto:

                    ds = Global.db.AsDataset("SELECT CODBARRA FROM CDPRODUTOS WHERE CODPROD = " + Global.dbu.QuotedStr(oCodBarra));
                    oCodBarra = ConvertValue.ToString("CODBARRA", ds);
                    break;

                // Manufacturer and reference searches set a filter. If no row matches, the typed
                // code is returned unchanged, so encontrouCod keeps its value.
                case enmTipoCod.Cód_Fabricante:

                    ds = Global.db.AsDataset("SELECT CODBARRA FROM CDPRODUTOS WHERE CODFABRIC = " + Global.dbu.QuotedStr(oCodBarra));
                    eFiltro = frmEscolherProduto.Filtros.CODFRABRICANTE;
                    break;

                case enmTipoCod.Cód_Referência:

                    ds = Global.db.AsDataset("SELECT CODBARRA FROM CDPRODUTOS WHERE REFERENCIA = " + Global.dbu.QuotedStr(oCodBarra));
                    eFiltro = frmEscolherProduto.Filtros.CODREFERENCIA;
                    break;
            }
            //Somente demonstrar o produto escolhido pelo usuário, se mais de um ocupar o mesmo CODPROD
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && eFiltro != frmEscolherProduto.Filtros.NENHUM)
            {
                // When several products share the code, frmEscolherProduto receives the filter,
                // the typed code and idOrigem. A blank ID from it counts as cancelling.
                if (ds.Tables[0].Rows.Count > 1)
                {
                    frmEscolherProduto objPesquisa = new frmEscolherProduto(eFiltro, oCodBarra, idOrigem);
                    objPesquisa.ShowDialog();

                    if (objPesquisa.ID.ToString().Trim() == "")
                    {
                        return "";
                    }
                    else
                    {
                        oCodBarra = objPesquisa.ID.ToString();
                    }
                }
                else
                {
                    oCodBarra = ConvertValue.ToString("CODBARRA", ds);
                }
            }

            if (oCodBarra == "")
            {
                encontrouCod = false;
            }

            return oCodBarra;
        }

        /// <summary>
        /// Splits txtCodBarra into price, quantity and code parts, written into the ref arrays,
        /// with the code going into CodEntrada. Both arrays need at least one element, because
        /// index 0 is written before any split. Any exception is swallowed and leaves whatever was
        /// assigned up to that point.
        /// </summary>
        private void IdentificaRecurso(ref string[] precoCodbarra, ref string[] qtdeCodbarra)
        {
            try
            {
                precoCodbarra[0] = txtCodBarra.Text;
                qtdeCodbarra[0] = txtCodBarra.Text;

                // "P:C" gives price P and code C. "P:Q*C" gives price P, quantity Q and code C,
                // taken from the split of the right-hand part.
                if (txtCodBarra.Text.IndexOf(':') != -1)
                {
                    precoCodbarra = txtCodBarra.Text.Split(':');

                    CodEntrada = precoCodbarra[1];

                    if (precoCodbarra[1].IndexOf('*') != -1)
                    {
                        qtdeCodbarra = precoCodbarra[1].Split('*');

                        CodEntrada = qtdeCodbarra[1];
                    }                   
                    // "Q*P:C" gives price P and quantity Q, because the left part is split on '*'
                    // and that array becomes qtdeCodbarra.
                    if (precoCodbarra[0].IndexOf('*') != -1)
                    {
                        string[] aux = precoCodbarra[0].Split('*');
                        precoCodbarra[0] = aux[1];
                        qtdeCodbarra = aux;
                    }
                }
                else
                {
                    // Without a colon, "Q*C" gives quantity Q and code C. Plain text leaves
                    // CodEntrada as it was and puts the whole text in both arrays.
                    if (txtCodBarra.Text.IndexOf("*") != -1)
                    {
                        qtdeCodbarra = txtCodBarra.Text.Split('*');

                        CodEntrada = qtdeCodbarra[1];
                    }
                }
            }
            catch { }
        }
    }
}
