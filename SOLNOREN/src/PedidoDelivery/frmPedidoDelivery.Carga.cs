/*
 * Handles the delivery order form's keyboard shortcuts, reloads a saved order into the edit
 * controls, and checks stock before an order is confirmed. CarregaDados opens the order by
 * codPedido in bs and rebuilds the item list through AdicionarItem. It also records the highest
 * assembly id, which the F8 shortcut builds on. validaEstoque breaks packaging and composition
 * products into their component barcodes and sums the quantities per barcode. For an order being
 * edited, it compares those totals with the saved quantities gathered by carregaItensPedidoSalvos,
 * and any shortfall needs an administrator login or validation fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SOLNOREN.PedidoDelivery;
using SOLNOREN.Printer;
using Draberix.Class;
using Draberix.Controls;
using Draberix.Dialog;
using Draberix.Functions;
using Draberix.Models;
using Draberix.Params;
using Draberix.Serialization;
using Draberix.Solus;
using Draberix.Solus.Data;
using Draberix.Sql_Assistant;
using SOLNOREN.Desconto;

namespace SOLNOREN.PedidoDelivery
{ 
    public partial class frmPedidoDelivery : mdlBaseEdit
    {
        #region
        /// <summary>
        /// Intercepts function keys before the focused control sees them. Each handled key returns
        /// true so the keystroke stops here. Unhandled keys, including F7 outside the second tab,
        /// fall through to the base class. The switch reads the virtual-key code from the message
        /// itself rather than keyData, so modifier bits do not change which case runs.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            switch ((Keys)msg.WParam)
            {
                case Keys.F6:
                    // On the first tab F6 shows details for the customer code in txtCodCliente; on
                    // any other tab it calls validaEditarPedido instead.
                    if (tcEdit.SelectedIndex == 0)
                    {
                        FNC.mostraInfoCliente(txtCodCliente.AsInt);
                    }
                    else
                    {
                        validaEditarPedido();
                    }

                    return true;
                case Keys.F7:
                    if (((TabControl)tcEdit).SelectedIndex == 1)
                    {
                        // Clears the item list and order number label before reloading the latest
                        // orders, so details from the previous selection do not remain beside the
                        // refreshed list.
                        lstItensPedido.Items.Clear();
                        lblNumPedido.Text = "";
                        
                        filtrarUltimosAba2();
                        return true;
                    }
                    break;
                case Keys.F8:
                    if (tcEdit.SelectedIndex == 0)
                    {
                        // Starts an assembly numbered one past the highest IDMONTAGEM seen when
                        // the order was loaded: items with ids 0, 2 and 1 give IdMaxMontagem 2, so
                        // the next assembly is 3.
                        PreencheMontagem(false, IdMaxMontagem + 1);
                    }
                    else
                    {
                        BaixaPedido();
                    }

                    return true;
                case Keys.F9:
                    // With no barcode typed, F9 sets encontrouCod and opens the product search
                    // with an empty filter; otherwise the typed barcode is added through
                    // rotinaAddProd.
                    if (txtCodBarra.Text == "")
                    {
                        encontrouCod = true;
                        PesquisaProduto("");
                    }
                    else
                    {
                        rotinaAddProd();
                    }
                    return true;
                case Keys.F10:
                    RemoverItem(true);
                    return true;
                case Keys.F11:
                    ReimprimirPedido();
                    return true;
                case Keys.F12:
                    PreencheObs();
                    return true;
                case Keys.PageUp:
                    ((TabControl)tcEdit).SelectedIndex = 0;
                    return true;
                case Keys.PageDown:
                    ((TabControl)tcEdit).SelectedIndex = 1;
                    return true;
                case Keys.F5:
                    ReiniciaPedido();
                    return true;
                case Keys.Escape:
                    Exit();
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region Atualizar lista de itens
        /// <summary>
        /// Rebuilds lstItens from bs.PedidoItens, one row per item, formatting each number with the
        /// digit counts configured in Global.par.Geral. When the order has no items the method
        /// returns without clearing the list, so any rows already shown remain.
        /// </summary>
        private void repintaListItens()
        {
            if (bs != null && bs.PedidoItens != null && bs.PedidoItens.Count > 0)
            {
                lstItens.Items.Clear();
                foreach (bsPEDIDOITEM item in bs.PedidoItens)
                {
                    // Recovers the unit price before adjustments by adding the discount back to
                    // the item total and removing the surcharge: TOTALITEM 18, VLRDESC 2, VLRACRES
                    // 0 and QTDE 4 give 5, and precobruto multiplies back to 20.
                    decimal precoliquido = (item.Tab.TOTALITEM + item.Tab.VLRDESC - item.Tab.VLRACRES) / item.Tab.QTDE;
                    decimal precobruto = precoliquido * item.Tab.QTDE;

                    lstItens.AddItems(item.Tab.CODBARRA, item.Tab.DESCRICAO, item.Tab.OBS, item.Tab.UNIDADE,
                        FNC.tratarDigitos(item.Tab.QTDE, Global.par.Geral.DigitsQtde).ToString(FNC.formataMascara(Global.par.Geral.DigitsQtde)),
                        FNC.tratarDigitos(precoliquido, Global.par.Geral.DigitsPrecoVenda).ToString(FNC.formataMascara(Global.par.Geral.DigitsPrecoVenda)),
                        FNC.tratarDigitos(precobruto, Global.par.Geral.DigitsPercentual).ToString(FNC.formataMascara(Global.par.Geral.DigitsPercentual)),
                        FNC.tratarDigitos(item.Tab.VLRDESC, Global.par.Geral.DigitsPercentual).ToString(FNC.formataMascara(Global.par.Geral.DigitsPercentual)),
                        FNC.tratarDigitos(item.Tab.VLRACRES, Global.par.Geral.DigitsPrecoVenda).ToString(FNC.formataMascara(Global.par.Geral.DigitsPrecoVenda)),
                        FNC.tratarDigitos(item.Tab.TOTALITEM, Global.par.Geral.DigitsPrecoVenda).ToString(FNC.formataMascara(Global.par.Geral.DigitsPrecoVenda)),
                        RetornaNomeVendedor(item.Tab.CODVENDEDOR));
                }
            }
        }
        #endregion

        #region CarregaCampos
        /// <summary>
        /// Resets the in-memory order, reopens it from codPedido and copies its header into the
        /// form, then re-adds each saved item through AdicionarItem. The combos are filled by
        /// PreencheTipoEntrega and PreencheZona before their indexes are set, because the lookups
        /// search those lists.
        /// </summary>
        private void CarregaDados()
        {
            // cont rises on every load. adicionou is reset here; validaEstoque uses the
            // increase-only comparison for edited orders only while it is false.
            cont++;
            adicionou = false;
            // Items, the repeat list and totals are cleared before Open so nothing from a
            // previously loaded order carries into this one.
            bs.PedidoItens.Clear();
            RepeatUltPed.Clear();

            bs.TotalPedido = 0;
            bs.ValorDescontoPedido = 0;

            // Open loads the order into bs; every field below reads from bs.Tab afterwards.
            bs.Open(codPedido);

            lblNrPedido.Text = bs.Tab.CODPEDIDO.ToString();
            txtCodCliente.Text = bs.Tab.CODCLI.ToString();
            txtObservacao.Text = bs.Tab.OBS;
            TipoDescAcres = bs.tipoDesconto;

            // Date and time are shown only when the order has them stored; otherwise the fields
            // are cleared so values from a previous order do not remain.
            if (bs.gravaDataEntrega)
            {
                txtDataEntrega.Text = bs.Tab.DTENTREGA.ToString("dd/MM/yyyy");
            }
            else
            {
                txtDataEntrega.Clear();
            }

            if (bs.gravaHoraEntrega)
            {
                txtHoraEntrega.Text = bs.Tab.HRENTREGA.ToString("HH:mm");
            }
            else
            {
                txtHoraEntrega.Clear();
            }

            // A customer code of 0 skips the lookup.
            if (txtCodCliente.AsInt != 0)
            {
                PesquisaCliente(txtCodCliente.AsInt);
            }

            // The salesperson is looked up from txtCodVendedor unless SenhaVendedor has already
            // validated one.
            if (!SenhaVendedor.ValidouVendedor)
            {
                PesquisaVendedor(txtCodVendedor.AsInt);
            }

            PreencheTipoEntrega();
            PreencheZona();

            // Combo selection is best effort: a code not found leaves the current selection, and
            // any exception is swallowed so loading continues.
            try
            {
                int codTpEntrega = bs.Tab.CODTPENTR;
                // Delivery type codes are matched after ToInt conversion, zone codes directly.
                int index = LstTipoEntrega.FindIndex(match => match.Cod.ToInt() == codTpEntrega);
                if (index >= 0) cbTipoEntrega.SelectedIndex = index;


                int codZona = bs.Tab.CODZONA;
                int indexZona = ListaZona.FindIndex(match => match.Cod == codZona);
                if (indexZona >= 0) cbZona.SelectedIndex = indexZona;
            }
            catch { }

            lstItens.Items.Clear();
            int ItensCount = bs.PedidoItens.Count;
            int maiorMontagem = 0;
            // Each saved item's product is reloaded by barcode into _objProduto. dadosItens is
            // rebuilt from it with the current salesperson and zero discount and surcharge, then
            // AdicionarItem runs with the item's complements. MudouStatusPedido is set only when
            // the order has at least one item.
            for (int i = 0; i < ItensCount; i++) {
                MudouStatusPedido = true;
                string barras = bs.PedidoItens[i].Tab.CODBARRA;

                setarObjProduto(barras);

                dadosItens = new DadosItens(txtCodVendedor.AsInt, _objProduto, _objProduto.CodBarra, _objProduto.Qtde, _objProduto.VlrVenda, 0, 0);
                AdicionarItem(bs.PedidoItens[i].Tab.PEDIDOITEMCOMPLEMENTOS);

                // Keeps the largest IDMONTAGEM; with no items IdMaxMontagem becomes 0.
                if (( bs.PedidoItens[i].Tab.IDMONTAGEM) > (maiorMontagem)) maiorMontagem = bs.PedidoItens[i].Tab.IDMONTAGEM;
            }
            IdMaxMontagem = maiorMontagem;
        }


        #endregion

        #region contaCaracteres
        /// <summary>
        /// Updates the counter for a 400-character limit. FNC.contaCaracteres returns the label
        /// text and passes back the colour through the ref argument.
        /// </summary>
        private void contaCaracteres(int counLength)
        {
            Color color = Color.Black;
            lblCount.Text = FNC.contaCaracteres(400, counLength, ref color);
            lblCount.ForeColor = color;
        }
        #endregion

        #region VerificaSeTemDescAcresNosItem
        /// <summary>
        /// Sets TipoDescAcres to PorItem if any item has a discount or surcharge, otherwise to
        /// PorPedido; with no items the current value is kept.
        /// </summary>
        private void VerificaSeTemDescAcresNosItem()
        {
            for (int i = 0; i < bs.PedidoItens.Count; i++)
            {
                if (bs.PedidoItens[i].Tab.VLRDESC > 0 || bs.PedidoItens[i].Tab.VLRACRES > 0)
                {
                    TipoDescAcres = enmTipoDesconto.PorItem;
                    // Setting i to the count ends the loop at the first adjusted item, so a later
                    // unadjusted item cannot switch the type back to PorPedido.
                    i = bs.PedidoItens.Count;
                }
                else
                {
                    TipoDescAcres = enmTipoDesconto.PorPedido;
                }
            }
        }
        #endregion

        #region Texto SQL
        /// <summary>
        /// Escapes a value for a quoted SQL literal by doubling single quotes, so a'b becomes a''b;
        /// null is returned unchanged.
        /// </summary>
        private static string textoSql(string valor)
        {
            return valor == null ? valor : valor.Replace("'", "''");
        }
        #endregion

        #region Valida Estoque
        /// <summary>
        /// Returns true when every product either has enough stock or an administrator confirms
        /// through LA.Show. Returns false on the first refused login, or on any exception, which is
        /// also logged.
        /// </summary>
        private Boolean validaEstoque()
        {
            try
            {
                // itensPedido gathers the on-screen quantities per barcode, while itensPedidoNf
                // gathers those already saved for the order.
                List<DadosItensPedido> itensPedido = new List<DadosItensPedido>();
                List<DadosItensPedido> itensPedidoNf = new List<DadosItensPedido>();

                FindProd fpd = new FindProd(Global.db, Global.dbu);
                LoginAdm LA = new LoginAdm(Global.db, Global.dbu);

                // When editing, the saved quantities are loaded so that products already in the
                // order can be checked by their increase only.
                if (StatusForm == enmStatusForm.Editing) carregaItensPedidoSalvos(ref itensPedidoNf);

                foreach (ListViewItem Item in lstItens.Items)
                {
                    Prod P = new Prod();
                    // Each row is resolved to a product by its barcode column. The embalagem and
                    // composicao flags come from separate queries on CDPRODUTOS.
                    fpd.BuscaProduto(ref P, Item.SubItems[(int)enmItensTab.CodigoBarras].Text);

                    bool embalagem = Global.db.SQL("SELECT EMBALAGEM FROM CDPRODUTOS WHERE CODBARRA = '" + textoSql(P.CodBarra) + "'").ToBool();
                    bool composicao = Global.db.SQL("SELECT COMPOSICAO FROM CDPRODUTOS WHERE CODBARRA = '" + textoSql(P.CodBarra) + "'").ToBool();

                    // Plain products count under their own barcode. A packaging or composition
                    // product is replaced by its components, each multiplied by the line quantity.
                    // Packaging is tested first, so a product with both flags expands only through
                    // CDEMBALAGEM.
                    if (!embalagem && !composicao)
                    {
                        // True only when itensPedido already holds this barcode. The quantity is
                        // then added to that entry, so repeated lines are compared with stock as
                        // one total.
                        if (P.CodBarra.Equals(itensPedido.FirstOrDefault(C => C.CodBarra.Equals(P.CodBarra)) == null ? "" : itensPedido.FirstOrDefault(C => C.CodBarra.Equals(P.CodBarra)).CodBarra))
                        {
                            DadosItensPedido I = itensPedido.FirstOrDefault(O => O.CodBarra.Equals(P.CodBarra));
                            I.Quantidade += ConvertValue.ToDecimal(Item.SubItems[(int)enmItensTab.Qtde].Text);
                        }
                        else
                        {
                            DadosItensPedido itempedido = new DadosItensPedido();
                            itempedido.CodBarra = P.CodBarra;
                            itempedido.Descricao = P.Descricao;

                            itempedido.Quantidade = ConvertValue.ToDecimal(Item.SubItems[(int)enmItensTab.Qtde].Text);
                            itempedido.Estoque = P.Estoque;

                            itensPedido.Add(itempedido);
                        }
                    }
                    else if (embalagem)
                    {
                        DataSet dscl_embal = new DataSet();
                        // Each CDEMBALAGEM row gives a component barcode and its count per
                        // package: 6 per package with a line quantity of 2 adds 12 to that
                        // component.
                        dscl_embal = Global.db.AsDataset("SELECT CODBARRA_PROD, QTDE FROM CDEMBALAGEM WHERE CODBARRA_EMBAL = '" + textoSql(P.CodBarra) + "'");
                        foreach (DataRow row in dscl_embal.Tables[0].Rows)
                        {
                            Prod _P = new Prod();
                            fpd.BuscaProduto(ref _P, row[0].ToString());

                            if (_P.CodBarra.Equals(itensPedido.FirstOrDefault(C => C.CodBarra.Equals(_P.CodBarra)) == null ? "" : itensPedido.FirstOrDefault(C => C.CodBarra.Equals(_P.CodBarra)).CodBarra))
                            {
                                DadosItensPedido I = itensPedido.FirstOrDefault(O => O.CodBarra.Equals(_P.CodBarra));
                                I.Quantidade += ConvertValue.ToDecimal(row[1]) * ConvertValue.ToDecimal(Item.SubItems[(int)enmItensTab.Qtde].Text);
                            }
                            else
                            {
                                DadosItensPedido itempedido = new DadosItensPedido();
                                itempedido.CodBarra = _P.CodBarra;
                                itempedido.Descricao = _P.Descricao;

                                itempedido.Quantidade = ConvertValue.ToDecimal(row[1]) * ConvertValue.ToDecimal(Item.SubItems[(int)enmItensTab.Qtde].Text);
                                itempedido.Estoque = _P.Estoque;

                                itensPedido.Add(itempedido);
                            }
                        }
                    }
                    else if (composicao)
                    {
                        DataSet dscl_composic = new DataSet();
                        // Same expansion as for packaging, using the CDCOMPOSICAO rows of the
                        // composite product.
                        dscl_composic = Global.db.AsDataset("SELECT CODBARRA_PROD, QTDE FROM CDCOMPOSICAO WHERE CODBARRA_COMP = '" + textoSql(P.CodBarra) + "'");
                        foreach (DataRow row in dscl_composic.Tables[0].Rows)
                        {
                            Prod _P = new Prod();
                            fpd.BuscaProduto(ref _P, row[0].ToString());

                            if (_P.CodBarra.Equals(itensPedido.FirstOrDefault(C => C.CodBarra.Equals(_P.CodBarra)) == null ? "" : itensPedido.FirstOrDefault(C => C.CodBarra.Equals(_P.CodBarra)).CodBarra))
                            {
                                DadosItensPedido I = itensPedido.FirstOrDefault(O => O.CodBarra.Equals(_P.CodBarra));
                                I.Quantidade += ConvertValue.ToDecimal(row[1]) * ConvertValue.ToDecimal(Item.SubItems[(int)enmItensTab.Qtde].Text);
                            }
                            else
                            {
                                DadosItensPedido itempedido = new DadosItensPedido();
                                itempedido.CodBarra = _P.CodBarra;
                                itempedido.Descricao = _P.Descricao;

                                itempedido.Quantidade = ConvertValue.ToDecimal(row[1]) * ConvertValue.ToDecimal(Item.SubItems[(int)enmItensTab.Qtde].Text);
                                itempedido.Estoque = _P.Estoque;

                                itensPedido.Add(itempedido);
                            }
                        }
                    }
                }

                // Each summed product is compared with its stock. Only the Editing and Novo states
                // are checked, so any other form state passes.
                foreach (DadosItensPedido cls in itensPedido)
                {
                    if (StatusForm == enmStatusForm.Editing)
                    {
                        DadosItensPedido DIP = itensPedidoNf.Find(O => O.CodBarra.Equals(cls.CodBarra));
                        // A product absent from the saved order is new to it, so its whole
                        // quantity must fit in stock.
                        if (DIP == null && cls.Quantidade > cls.Estoque)
                        {
                            Msg.Information("ESTOQUE INSUFICIENTE\n" +
                                            cls.CodBarra + " => " + cls.Descricao +
                                            "\n\nEstoque atual: " +
                                            cls.Estoque.ToString("#,##0.0000") +
                                            "\nQtde total no pedido: " +
                                            cls.Quantidade.ToString("#,##0.0000") +
                                            "\n\nÉ necessário a senha de administrador para confirmar o pedido.");
                            // Login...
                            if (!LA.Show())
                            {
                                return false;
                            }
                        }
                        else if (DIP == null && cls.Quantidade <= cls.Estoque)
                        {
                            continue;
                        }
                        else
                        {
                            // For a saved product with PedidoAlteraEstoque on and adicionou false,
                            // only the increase is compared: saved 5, now 8 and stock 2 give an
                            // increase of 3, which exceeds 2 and asks for the login.
                            if ((cls.Quantidade - DIP.Quantidade) > 0 && Global.par.Vendas.PedidoAlteraEstoque &&
                                (cls.Quantidade - DIP.Quantidade) > cls.Estoque && !adicionou)
                            {
                                Msg.Information("ESTOQUE INSUFICIENTE\n" +
                                                cls.CodBarra + " => " + cls.Descricao +
                                                "\n\nEstoque atual: " +
                                                cls.Estoque.ToString("#,##0.0000") +
                                                "\nQtde aumentada: " +
                                                (cls.Quantidade - DIP.Quantidade).ToString("#,##0.0000") +
                                                "\n\nÉ necessário a senha de administrador para confirmar o pedido.");
                                // Login...
                                if (!LA.Show())
                                {
                                    return false;
                                }
                            }
                            else if (!((cls.Quantidade - DIP.Quantidade) > 0 &&
                                       (cls.Quantidade - DIP.Quantidade) > cls.Estoque) &&
                                     Global.par.Vendas.PedidoAlteraEstoque && !adicionou)
                            {
                                // Under those same settings, no increase or an increase within
                                // stock needs no prompt.
                                continue;
                            }
                            else
                            {
                                // Reached when PedidoAlteraEstoque is off or adicionou is true;
                                // the full quantity is then compared with stock.
                                if (cls.Quantidade > cls.Estoque)
                                {
                                    Msg.Information("ESTOQUE INSUFICIENTE\n" +
                                                    cls.CodBarra + " => " + cls.Descricao +
                                                    "\n\nEstoque atual: " +
                                                    cls.Estoque.ToString("#,##0.0000") +
                                                    "\nQtde total no pedido: " +
                                                    cls.Quantidade.ToString("#,##0.0000") +
                                                    "\n\nÉ necessário a senha de administrador para confirmar o pedido.");
                                    // Login...
                                    if (!LA.Show())
                                    {
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                    else if (StatusForm == enmStatusForm.Novo)
                    {
                        // A new order compares its full quantity per product with stock.
                        if (cls.Quantidade > cls.Estoque)
                        {
                            Msg.Information("ESTOQUE INSUFICIENTE\n" +
                                            cls.CodBarra + " => " + cls.Descricao +
                                            "\n\nEstoque atual: " +
                                            cls.Estoque.ToString("#,##0.0000") +
                                            "\nQtde total no pedido: " +
                                            cls.Quantidade.ToString("#,##0.0000") +
                                            "\n\nÉ necessário a senha de administrador para confirmar o pedido.");
                            // Login...
                            if (!LA.Show())
                            {
                                return false;
                            }
                        }
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                // A failed lookup or query blocks confirmation: the error is shown and logged, and
                // false is returned.
                Msg.Error("Ocorreu um erro ao tentar validar estoque dos itens!\nUm log de erro foi gerado!");
                Global.le.Save("Ocorreu uma falha ao tentar validar estoque dos itens!\nSrc: " + e.Source, e);

                return false;
            }
        }
        #endregion

        #region Carrega itens pedido salvo
        /// <summary>
        /// Fills the given list in place with the quantities saved in PEDIDOITEM for the order
        /// number in lblNrPedido. Quantities are expanded and summed per component barcode the same
        /// way validaEstoque treats the on-screen items.
        /// </summary>
        private void carregaItensPedidoSalvos(ref List<DadosItensPedido> itensPedido)
        {
            try
            {
                DataSet dscl_pdcitem = Global.db.AsDataset("SELECT P.CODBARRA, P.DESCRICAO, P.EMBALAGEM, I.QTDE, P.COMPOSICAO FROM CDPRODUTOS P INNER JOIN PEDIDOITEM I ON P.CODBARRA = I.CODBARRA WHERE I.CODPEDIDO = '" + textoSql(lblNrPedido.Text) + "'");
                FindProd fpd = new FindProd(Global.db, Global.dbu);

                foreach (DataRow row in dscl_pdcitem.Tables[0].Rows)
                {
                    Prod P = new Prod();
                    fpd.BuscaProduto(ref P, row[0].ToString());

                    // Flags are read as the text values N and S from the join. N on both means a
                    // plain product, an S on EMBALAGEM expands through CDEMBALAGEM, and otherwise
                    // an S on COMPOSICAO expands through CDCOMPOSICAO. Any other combination adds
                    // nothing.
                    if ((row[2].ToString()).Equals("N") && row[4].ToString().Equals("N"))
                    {
                        if (P.CodBarra.Equals(itensPedido.FirstOrDefault(C => C.CodBarra.Equals(P.CodBarra)) == null ? "" : itensPedido.FirstOrDefault(C => C.CodBarra.Equals(P.CodBarra)).CodBarra))
                        {
                            DadosItensPedido I = itensPedido.FirstOrDefault(O => O.CodBarra.Equals(P.CodBarra));
                            I.Quantidade += ConvertValue.ToDecimal(row[3]);
                        }
                        else
                        {
                            DadosItensPedido itempedido = new DadosItensPedido();
                            itempedido.CodBarra = P.CodBarra;
                            itempedido.Descricao = P.Descricao;

                            itempedido.Quantidade = ConvertValue.ToDecimal(row[3]);
                            itempedido.Estoque = P.Estoque;

                            itensPedido.Add(itempedido);
                        }
                    }
                    else if ((row[2].ToString()).Equals("S"))
                    {
                        DataSet dscl_embal = new DataSet();
                        dscl_embal = Global.db.AsDataset("SELECT CODBARRA_PROD, QTDE FROM CDEMBALAGEM WHERE CODBARRA_EMBAL = '" + textoSql(P.CodBarra) + "'");
                        foreach (DataRow r in dscl_embal.Tables[0].Rows)
                        {
                            Prod _P = new Prod();
                            fpd.BuscaProduto(ref _P, r[0].ToString());

                            if (_P.CodBarra.Equals(itensPedido.FirstOrDefault(C => C.CodBarra.Equals(_P.CodBarra)) == null ? "" : itensPedido.FirstOrDefault(C => C.CodBarra.Equals(_P.CodBarra)).CodBarra))
                            {
                                DadosItensPedido I = itensPedido.FirstOrDefault(O => O.CodBarra.Equals(_P.CodBarra));
                                // The component quantity is the count per package times the saved
                                // line quantity in row[3].
                                I.Quantidade += ConvertValue.ToDecimal(r[1]) * ConvertValue.ToDecimal(row[3]);
                            }
                            else
                            {
                                DadosItensPedido itempedido = new DadosItensPedido();
                                itempedido.CodBarra = _P.CodBarra;
                                itempedido.Descricao = _P.Descricao;

                                itempedido.Quantidade = ConvertValue.ToDecimal(r[1]) * ConvertValue.ToDecimal(row[3]);
                                itempedido.Estoque = _P.Estoque;

                                itensPedido.Add(itempedido);
                            }
                        }
                    }
                    else if ((row[4].ToString()).Equals("S"))
                    {
                        DataSet dscl_embal = new DataSet();
                        dscl_embal = Global.db.AsDataset("SELECT CODBARRA_PROD, QTDE FROM CDCOMPOSICAO WHERE CODBARRA_COMP = '" + textoSql(P.CodBarra) + "'");
                        foreach (DataRow r in dscl_embal.Tables[0].Rows)
                        {
                            Prod _P = new Prod();
                            fpd.BuscaProduto(ref _P, r[0].ToString());

                            if (_P.CodBarra.Equals(itensPedido.FirstOrDefault(C => C.CodBarra.Equals(_P.CodBarra)) == null ? "" : itensPedido.FirstOrDefault(C => C.CodBarra.Equals(_P.CodBarra)).CodBarra))
                            {
                                DadosItensPedido I = itensPedido.FirstOrDefault(O => O.CodBarra.Equals(_P.CodBarra));
                                I.Quantidade += ConvertValue.ToDecimal(r[1]) * ConvertValue.ToDecimal(row[3]);
                            }
                            else
                            {
                                DadosItensPedido itempedido = new DadosItensPedido();
                                itempedido.CodBarra = _P.CodBarra;
                                itempedido.Descricao = _P.Descricao;

                                itempedido.Quantidade = ConvertValue.ToDecimal(r[1]) * ConvertValue.ToDecimal(row[3]);
                                itempedido.Estoque = _P.Estoque;

                                itensPedido.Add(itempedido);
                            }
                        }
                    }
                }

            }
            catch (Exception e)
            {
                // On failure the error is shown and logged. The list keeps whatever entries were
                // added before the exception, and validaEstoque goes on with them.
                Msg.Error("Ocorreu um erro ao tentar validar estoque dos itens!\nUm log de erro foi gerado!");
                Global.le.Save("Ocorreu uma falha ao tentar carregar itens salvos do pedido!\nSrc: " + e.Source, e);
            }
        }
        #endregion

        #region Verifica zona cliente
        /// <summary>
        /// Runs only when the customer has no linked zone and the zone combo has entries. The
        /// codzona argument is replaced by the selected zone's code, which becomes the customer's
        /// default zone in CDCLIENTES if the user agrees.
        /// </summary>
        private void VerificaZonaCliente(int codzona)
        {
            if (!_zonavinculada)
            {
                if (cbZona.Items.Count > 0)
                {
                    codzona = ((ItemZona)cbZona.SelectedItem).Cod;

                    if (Msg.Question("Este cliente não possui zona cadastrada! Deseja gravar esta zona como padrão para este cliente ?"))
                    {
                        // Both the zone code and the customer code are integers, so they go into
                        // the statement without quotes.
                        bool UPDTMP = Global.db.ToModify("UPDATE CDCLIENTES SET CODZONA = " + codzona + " WHERE CODCLI = " + txtCodCliente.AsInt);
                    }
                }
            }
        }
        #endregion
    }
}
