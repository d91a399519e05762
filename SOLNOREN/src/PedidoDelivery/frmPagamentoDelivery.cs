/*
 * Works out a delivery order's total from its items, the delivery fee and an order-level discount
 * and surcharge, then collects payment forms until that total is covered. The constructor copies
 * the items into Bs_Original before anything changes them. Atualizar runs after every change and
 * works out how much of each form goes to the order and what is still owed or given back as
 * change. ToConfirm checks the payment and the discount, asks for the cheques of each cheque form,
 * spreads the discount and surcharge over the items, writes the totals into the caller's bsPEDIDO
 * and fills the public lists and print choices.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Controls;
using Draberix.Dialog;
using Draberix.Models;
using Draberix.Solus.Data;
using Draberix.Solus.Financeiro.BLL;
using SOLNOREN.VDA;

namespace SOLNOREN.PedidoDelivery
{
    /// <summary>
    /// The payment of a delivery order, written from its caller (frmPedidoDelivery.SaveAll): the order's discount and
    /// surcharge (spread over the items), the delivery fee, the payment forms and conditions with what the customer
    /// hands over (the rest is change), the cheques of a cheque form (032's frmDadosCheques) and the print choices.
    /// Confirming leaves the order's totals in bs; the caller writes the forms (ListaFormaCondImport, ListaCheques) and
    /// posts them. Bs_Original keeps the items as they came, so that the caller can put them back on a cancel.
    /// </summary>
    public class frmPagamentoDelivery : mdlBaseEdit
    {
        /// <summary>One payment form of the order.</summary>
        public class FormaCondImport
        {
            public int CodForma;
            public int CodCond;
            /// <summary>
            /// Only filled when saved forms are reloaded in OnLoad; a form added with Adicionar
            /// leaves it 0.
            /// </summary>
            public decimal CodAdministradora;
            /// <summary>The part of the order's total paid with the form.</summary>
            public decimal VlrFormaPagto;
            /// <summary>What the customer hands over with the form (the part above the total is change).</summary>
            public decimal VlrUsuario;
            public string Descricao;
        }

        /// <summary>Where the order is printed: the receipt printer, the remote one, a report.</summary>
        public class StatusForma
        {
            public bool ImpDual;
            public bool ImpDualRemota;
            public bool Report;
        }

        /// <summary>
        /// Set by the caller; PorPreco keeps the items' own discounts and disables the order
        /// fields, and ToConfirm changes it to Automatico when it spreads a nonzero discount or
        /// surcharge.
        /// </summary>
        public enmTipoDesconto TipoDescAcres { get; set; }
        /// <summary>
        /// Holds copies of the items and three of the order totals only; the caller's other
        /// bsPEDIDO fields are not copied.
        /// </summary>
        public bsPEDIDO Bs_Original { get; private set; }
        public List<FormaCondImport> ListaFormaCondImport { get; } = new List<FormaCondImport>();
        /// <summary>The cheques of each form of ListaFormaCondImport, by position (empty for a form without cheques).</summary>
        public List<List<cls_Parcelas_Cheques>> ListaCheques { get; } = new List<List<cls_Parcelas_Cheques>>();
        public StatusForma DadosRetornaStatusForma { get; } = new StatusForma();

        /// <summary>
        /// The caller's order object, changed in place by ToConfirm and Ratear.
        /// </summary>
        private readonly bsPEDIDO bs;
        private readonly decimal taxaEntrega;
        /// <summary>
        /// The working list of forms; it is copied into ListaFormaCondImport only on a successful
        /// confirm, so a cancel leaves the public list untouched.
        /// </summary>
        private readonly List<FormaCondImport> formas = new List<FormaCondImport>();

        private readonly Label lblSubtotal = new Label { AutoSize = true, Location = new Point(130, 12) };
        private readonly Label lblTaxa = new Label { AutoSize = true, Location = new Point(130, 36) };
        private readonly kcmTextBox txtDesconto = new kcmTextBox { Name = "txtDesconto", AutoTypeValue = enmAutoTypeValue.Decimal, Location = new Point(130, 58), Size = new Size(90, 20), TextAlign = HorizontalAlignment.Right };
        private readonly kcmTextBox txtAcrescimo = new kcmTextBox { Name = "txtAcrescimo", AutoTypeValue = enmAutoTypeValue.Decimal, Location = new Point(130, 84), Size = new Size(90, 20), TextAlign = HorizontalAlignment.Right };
        private readonly Label lblTotal = new Label { AutoSize = true, Location = new Point(130, 110), Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold), ForeColor = Color.DarkBlue };
        private readonly kcmCombobox cbForma = new kcmCombobox { Name = "cbForma", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(10, 160), Size = new Size(170, 21) };
        private readonly kcmCombobox cbCondicao = new kcmCombobox { Name = "cbCondicao", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(186, 160), Size = new Size(150, 21) };
        /// <summary>
        /// AutoSelectNextControl is off so that Enter can add a form through the KeyDown handler
        /// instead of moving focus.
        /// </summary>
        private readonly kcmTextBox txtValor = new kcmTextBox { Name = "txtValor", AutoTypeValue = enmAutoTypeValue.Decimal, Location = new Point(342, 160), Size = new Size(90, 20), TextAlign = HorizontalAlignment.Right, AutoSelectNextControl = false };
        private readonly Button btnAdicionar = new Button { Name = "btnAdicionar", Text = "Adicionar", Location = new Point(438, 158), Size = new Size(80, 23) };
        /// <summary>
        /// Atualizar rebuilds the rows in the order of formas, so a row's index is the index of its
        /// form, which the remove button relies on.
        /// </summary>
        private readonly kcmListview lstFormas = new kcmListview { Name = "lstFormas", Location = new Point(10, 188), Size = new Size(508, 100), MultiSelect = false };
        private readonly Button btnRemover = new Button { Name = "btnRemover", Text = "Remover", Location = new Point(438, 292), Size = new Size(80, 23) };
        private readonly Label lblFalta = new Label { AutoSize = true, Location = new Point(10, 296) };
        private readonly CheckBox chkDual = new CheckBox { Name = "chkDual", Text = "c/ Dual", AutoSize = true, Location = new Point(10, 326) };
        private readonly CheckBox chkDualRemota = new CheckBox { Name = "chkDualRemota", Text = "c/ Dual Remota", AutoSize = true, Location = new Point(100, 326) };
        private readonly CheckBox chkReport = new CheckBox { Name = "chkReport", Text = "c/ Report", AutoSize = true, Location = new Point(230, 326) };

        public frmPagamentoDelivery(decimal taxaEntrega, bsPEDIDO bs, bsPEDIDOITEM bsItem)
        {
            this.bs = bs;
            this.taxaEntrega = taxaEntrega;
            // Each item is copied through Assign into a new object, so the later changes Ratear
            // makes to the live items do not reach Bs_Original.
            Bs_Original = new bsPEDIDO(Global.db, Global.sqlAst);
            foreach (bsPEDIDOITEM item in bs.PedidoItens)
            {
                var copia = new bsPEDIDOITEM(Global.db, Global.sqlAst);
                copia.Assign(item);
                Bs_Original.PedidoItens.Add(copia);
            }
            Bs_Original.TotalLiquidoItem = bs.TotalLiquidoItem;
            Bs_Original.TotalVlrDescontoItem = bs.TotalVlrDescontoItem;
            Bs_Original.ValorDescontoPedido = bs.ValorDescontoPedido;

            Text = "Pagamento do Pedido";
            string[] rotulos = { "Subtotal dos itens:", "Taxa de entrega:", "Desconto (R$):", "Acréscimo (R$):", "Total:" };
            for (int i = 0; i < rotulos.Length; i++)
                tbGeneral.Controls.Add(new Label { Text = rotulos[i], AutoSize = true, Location = new Point(10, 12 + 25 * i + (i == 4 ? 1 : 0)) });
            tbGeneral.Controls.Add(new Label { Text = "Forma de pagamento", AutoSize = true, Location = new Point(10, 143) });
            tbGeneral.Controls.Add(new Label { Text = "Condição", AutoSize = true, Location = new Point(186, 143) });
            tbGeneral.Controls.Add(new Label { Text = "Valor entregue", AutoSize = true, Location = new Point(342, 143) });
            tbGeneral.Controls.AddRange(new Control[] { lblSubtotal, lblTaxa, txtDesconto, txtAcrescimo, lblTotal, cbForma, cbCondicao,
                                                        txtValor, btnAdicionar, lstFormas, btnRemover, lblFalta, chkDual, chkDualRemota, chkReport });
            lstFormas.AddColumn("Forma", 190);
            lstFormas.AddColumn("Condição", 170);
            lstFormas.AddColumn("Valor", 120, HorizontalAlignment.Right);
            tcEdit.Size = new Size(534, 378);
            ClientSize = new Size(546, 420);
            btnConfirmar.Location = new Point(352, 388);
            btnCancelar.Location = new Point(448, 388);

            // Forms get no extra entry, while conditions start with code 0 "À vista", which
            // SelectedIndex 0 then makes the default.
            Preencher(cbForma, "SELECT CODFORMA, DESCRICAO FROM CDFORMAPGTO WHERE INATIVO = 'N' ORDER BY CODFORMA", false);
            Preencher(cbCondicao, "SELECT CODCOND, DESCRICAO FROM CDCONDPGTO WHERE INATIVO = 'N' ORDER BY CODCOND", true);
            // The print choices start from those saved in config by the last confirm.
            chkDual.Checked = Global.Config.Key("PedidoDeliveryUsaDual").ToBool();
            chkDualRemota.Checked = Global.Config.Key("PedidoDeliveryUsaDualRemota").ToBool();
            chkReport.Checked = Global.Config.Key("PedidoDeliveryUsaReport").ToBool();

            // Totals are recomputed when the discount or surcharge field loses focus, not on each
            // keystroke.
            txtDesconto.Leave += (s, e) => Atualizar();
            txtAcrescimo.Leave += (s, e) => Atualizar();
            btnAdicionar.Click += (s, e) => Adicionar();
            btnRemover.Click += (s, e) => { if (lstFormas.SelectedIndices.Count > 0) { formas.RemoveAt(lstFormas.SelectedIndices[0]); Atualizar(); } };
            // Enter in the value field adds a form; Handled stops the key from being processed
            // further.
            txtValor.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; Adicionar(); } };
        }

        private static void Preencher(ComboBox cb, string sql, bool aVista)
        {
            if (aVista) cb.Items.Add(new frmPedidoDelivery.ItemZona(0, "À vista"));
            DataSet ds = Global.db.AsDataset(sql);
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                cb.Items.Add(new frmPedidoDelivery.ItemZona(ConvertValue.ToInt(ds.Tables[0].Rows[i][0]), ConvertValue.ToString(ds.Tables[0].Rows[i][1])));
            // An empty result leaves nothing selected; for forms, Adicionar then warns.
            if (cb.Items.Count > 0) cb.SelectedIndex = 0;
        }

        /// <summary>The discount and surcharge are the order's own unless the items carry theirs (PorPreco).</summary>
        private bool DescontoNoPedido { get { return TipoDescAcres != enmTipoDesconto.PorPreco; } }

        /// <summary>What the items are worth before the order's discount and surcharge.</summary>
        private decimal Subtotal
        {
            // With an order-level discount each item counts at its gross value, so a discount
            // already spread onto the items is not taken twice; e.g. TOTALITEM 9 with VLRDESC 1
            // counts as 10. With PorPreco the items' net totals are used.
            get { return bs.PedidoItens.Sum(i => DescontoNoPedido ? Bruto(i.Tab) : i.Tab.TOTALITEM); }
        }

        /// <summary>An item's total before its discount and surcharge.</summary>
        private static decimal Bruto(PEDIDOITEM tab) { return tab.TOTALITEM + tab.VLRDESC - tab.VLRACRES; }

        /// <summary>
        /// Example: subtotal 50, discount 5, surcharge 2, fee 4 gives 51. With PorPreco the two
        /// fields are ignored.
        /// </summary>
        private decimal Total
        {
            get { return Subtotal - (DescontoNoPedido ? txtDesconto.AsDecimal - txtAcrescimo.AsDecimal : 0) + taxaEntrega; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            txtDesconto.Enabled = txtAcrescimo.Enabled = DescontoNoPedido;
            // When the items already carry a discount or surcharge, their sums fill the fields, so
            // gross subtotal minus the fields gives back the same net total.
            if (DescontoNoPedido && bs.PedidoItens.Any(i => i.Tab.VLRDESC != 0 || i.Tab.VLRACRES != 0))
            {
                txtDesconto.AsDecimal = bs.PedidoItens.Sum(i => i.Tab.VLRDESC);
                txtAcrescimo.AsDecimal = bs.PedidoItens.Sum(i => i.Tab.VLRACRES);
            }
            if (StatusForm == enmStatusForm.Alterar)
            {
                // The forms saved with the order are shown again; confirming writes them anew.
                DataSet ds = Global.db.AsDataset("SELECT P.CODFORMA, P.CODCOND, P.CODADMINISTRADORA, P.VLRFORMAPGTO, F.DESCRICAO FROM PEDIDOFORMAPGTO P " +
                    "LEFT JOIN CDFORMAPGTO F ON (F.CODFORMA = P.CODFORMA) WHERE P.CODPEDIDO = " + bs.Tab.CODPEDIDO + " ORDER BY P.IDPEDIDOFORMAPGTO");
                // The saved VLRFORMAPGTO, the part that was paid, is loaded as the handed-over
                // amount, so change given earlier is not restored.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    formas.Add(new FormaCondImport
                    {
                        CodForma = ConvertValue.ToInt("CODFORMA", i, ds),
                        CodCond = ConvertValue.ToInt("CODCOND", i, ds),
                        CodAdministradora = ConvertValue.ToDecimal("CODADMINISTRADORA", i, ds),
                        VlrUsuario = ConvertValue.ToDecimal("VLRFORMAPGTO", i, ds),
                        Descricao = ConvertValue.ToString("DESCRICAO", i, ds)
                    });
            }
            Atualizar();
            txtValor.Select();
        }

        private void Adicionar()
        {
            var forma = cbForma.SelectedItem as frmPedidoDelivery.ItemZona;
            if (forma == null)
            {
                Msg.Warning("Escolha uma forma de pagamento!");
                return;
            }
            // falta is the total minus all that has been handed over; a blank value field (0) adds
            // exactly that. Example: total 51 with 30 already handed over adds 21.
            decimal falta = Total - formas.Sum(f => f.VlrUsuario);
            decimal valor = txtValor.AsDecimal != 0 ? txtValor.AsDecimal : falta;
            // A negative typed value is refused too, as is a blank field once the total is
            // covered.
            if (valor <= 0)
            {
                Msg.Warning("O valor do pedido já está pago!");
                return;
            }
            formas.Add(new FormaCondImport { CodForma = forma.Cod, CodCond = ((frmPedidoDelivery.ItemZona)cbCondicao.SelectedItem).Cod, VlrUsuario = valor, Descricao = forma.Descricao });
            // Clearing the field lets the next Enter add whatever is still missing.
            txtValor.Clear();
            Atualizar();
        }

        /// <summary>Shows the totals and the forms; each form pays its value up to what is left of the total.</summary>
        private void Atualizar()
        {
            decimal total = Total, resta = total;
            foreach (FormaCondImport f in formas)
            {
                // Each form pays what it hands over, capped at what is left; resta drops by the
                // full amount handed over, so it goes negative as change. Example: total 51, cash
                // 30 then card 30 gives parts 30 and 21, and resta -9.
                f.VlrFormaPagto = Math.Min(f.VlrUsuario, Math.Max(resta, 0));
                resta -= f.VlrUsuario;
            }
            lblSubtotal.Text = Subtotal.ToString("N2");
            lblTaxa.Text = taxaEntrega.ToString("N2");
            lblTotal.Text = "R$ " + total.ToString("N2");
            lstFormas.Items.Clear();
            foreach (FormaCondImport f in formas)
                lstFormas.AddItems(f.Descricao, CondicaoDescricao(f.CodCond), f.VlrUsuario.ToString("N2"));
            // Zero or less shows change, so an exact payment reads "Troco: R$ 0,00".
            lblFalta.Text = resta > 0 ? "Falta pagar: R$ " + resta.ToString("N2") : "Troco: R$ " + (-resta).ToString("N2");
        }

        private string CondicaoDescricao(int codCond)
        {
            // A condition code not in the combo, such as an inactive one reloaded from the order,
            // shows an empty description.
            foreach (frmPedidoDelivery.ItemZona o in cbCondicao.Items) if (o.Cod == codCond) return o.Descricao;
            return "";
        }

        public override void ToConfirm()
        {
            // Recomputes first so every form's part matches the current discount and surcharge
            // before the checks.
            Atualizar();
            // With no form yet, one is added from the combos and the value field, the whole
            // remainder when the field is blank; if that fails the form stays open.
            if (formas.Count == 0) Adicionar();
            if (formas.Count == 0) return;
            decimal total = Total, pago = formas.Sum(f => f.VlrUsuario);
            // What is handed over must reach the total; any excess is allowed and becomes change.
            if (pago < total)
            {
                Msg.Warning("Falta pagar R$ " + (total - pago).ToString("N2") + " do pedido!");
                txtValor.Select();
                return;
            }
            // A negative value or a discount above the subtotal is refused; the surcharge has no
            // upper limit.
            if (DescontoNoPedido && (txtDesconto.AsDecimal < 0 || txtAcrescimo.AsDecimal < 0 || txtDesconto.AsDecimal > Subtotal))
            {
                Msg.Warning("Desconto ou acréscimo inválido!");
                txtDesconto.Select();
                return;
            }

            // One cheque list per form, in the order of formas, so its positions match
            // ListaFormaCondImport. Cancelling a cheque dialog returns before bs is touched.
            ListaCheques.Clear();
            foreach (FormaCondImport f in formas)
            {
                List<cls_Parcelas_Cheques> cheques = new List<cls_Parcelas_Cheques>();
                // Only the configured cheque form asks for cheques, and only when it pays a
                // nonzero part; a form that is all change gets an empty list.
                if (f.CodForma == Global.par.Geral.CodFormaPgtoCheque && f.VlrFormaPagto > 0 && !PedeCheques(f, cheques)) return;
                ListaCheques.Add(cheques);
            }

            if (DescontoNoPedido)
            {
                // Ratear runs even when both values are 0, which then clears any discount and
                // surcharge the items carried.
                Ratear(txtDesconto.AsDecimal, txtAcrescimo.AsDecimal);
                if (txtDesconto.AsDecimal != 0 || txtAcrescimo.AsDecimal != 0) TipoDescAcres = enmTipoDesconto.Automatico;
            }
            // The order figures are summed from the items after any spreading. The percentages are
            // against the gross subtotal, rounded to 4 places, and 0 when the subtotal is 0; e.g.
            // a discount of 5 on 50 gives 10.
            decimal subtotal = bs.PedidoItens.Sum(i => Bruto(i.Tab));
            bs.ValorDescontoPedido = bs.PedidoItens.Sum(i => i.Tab.VLRDESC);
            bs.ValorAcrescimoPedido = bs.PedidoItens.Sum(i => i.Tab.VLRACRES);
            bs.PercDescontoPedido = subtotal == 0 ? 0 : Math.Round(bs.ValorDescontoPedido * 100 / subtotal, 4);
            bs.PercAcrescimoPedido = subtotal == 0 ? 0 : Math.Round(bs.ValorAcrescimoPedido * 100 / subtotal, 4);
            bs.Tab.VLRDESC = bs.ValorDescontoPedido;
            bs.Tab.VLRACRES = bs.ValorAcrescimoPedido;
            // The stored total includes the delivery fee.
            bs.TotalPedido = total;
            bs.Tab.VLRTOTAL = total;
            bs.Tab.VLRPAGO = pago;
            // After the check above the change is never negative.
            bs.Tab.TROCO = pago - total;

            ListaFormaCondImport.Clear();
            // The public list gets the same form objects, with VlrFormaPagto already worked out.
            ListaFormaCondImport.AddRange(formas);
            DadosRetornaStatusForma.ImpDual = chkDual.Checked;
            DadosRetornaStatusForma.ImpDualRemota = chkDualRemota.Checked;
            DadosRetornaStatusForma.Report = chkReport.Checked;
            // The print choices are saved as the defaults for the next payment.
            Global.Config.EditKey("PedidoDeliveryUsaDual", chkDual.Checked);
            Global.Config.EditKey("PedidoDeliveryUsaDualRemota", chkDualRemota.Checked);
            Global.Config.EditKey("PedidoDeliveryUsaReport", chkReport.Checked);
            Global.Config.Save();
            base.ToConfirm();
        }

        /// <summary>One cheque an instalment of the form's condition, typed in 032's cheque dialog.</summary>
        private bool PedeCheques(FormaCondImport f, List<cls_Parcelas_Cheques> cheques)
        {
            // The number of instalments comes from the condition's QTDPARC and is at least 1.
            int parcelas = Math.Max(1, Global.db.SQL("SELECT QTDPARC FROM CDCONDPGTO WHERE CODCOND = " + f.CodCond).ToInt());
            // The rounding remainder goes onto the first cheque: 100 over 3 gives 33.33 each and
            // 100 - 66.66 = 33.34 for the first.
            decimal parcela = Math.Round(f.VlrFormaPagto / parcelas, 2);
            using (var dados = new frmDadosCheques(Global.db, Global.dbu))
            {
                for (int i = 1; i <= parcelas; i++)
                    dados.Cheques.Add(new SOLNOREN_Parcelas_Cheque
                    {
                        NrParcela_Vinculada = i,
                        NrTitulo = "P" + bs.Tab.CODPEDIDO.ToString().PadLeft(10, '0') + "/" + i,
                        VlrCheque = i == 1 ? f.VlrFormaPagto - parcela * (parcelas - 1) : parcela
                    });
                dados.dcmValorTotal = f.VlrFormaPagto;
                // A cancelled dialog returns false, and ToConfirm stops without writing anything.
                if (!dados.Confirmed()) return false;
                // The dialog's cheque list, with the user's edits, is kept for this form.
                cheques.AddRange(dados.Cheques);
            }
            return true;
        }

        /// <summary>
        /// The order's discount and surcharge replace those of the items, each item taking a share by its value
        /// before them (the last one what is left); its total and unit price follow.
        /// </summary>
        private void Ratear(decimal desconto, decimal acrescimo)
        {
            // An item's gross stays the same after it is rewritten, because TOTALITEM becomes
            // gross minus VLRDESC plus VLRACRES.
            decimal subtotal = Subtotal, restoDesc = desconto, restoAcres = acrescimo;
            for (int i = 0; i < bs.PedidoItens.Count; i++)
            {
                PEDIDOITEM tab = bs.PedidoItens[i].Tab;
                decimal bruto = Bruto(tab);
                bool ultimo = i == bs.PedidoItens.Count - 1;
                // Example: discount 5 over three items worth 10 each (subtotal 30) gives 1.67,
                // 1.67 and the last 1.66, so the shares add up exactly. With a subtotal of 0 the
                // first item takes it all.
                tab.VLRDESC = ultimo || subtotal == 0 ? restoDesc : Math.Round(desconto * bruto / subtotal, 2);
                tab.VLRACRES = ultimo || subtotal == 0 ? restoAcres : Math.Round(acrescimo * bruto / subtotal, 2);
                restoDesc -= tab.VLRDESC;
                restoAcres -= tab.VLRACRES;
                // The percentages are against the item's gross value, rounded to 4 places.
                tab.PERDESC = bruto == 0 ? 0 : Math.Round(tab.VLRDESC * 100 / bruto, 4);
                tab.PERACRES = bruto == 0 ? 0 : Math.Round(tab.VLRACRES * 100 / bruto, 4);
                tab.TOTALITEM = bruto - tab.VLRDESC + tab.VLRACRES;
                // The unit price follows the new total; an item with zero quantity keeps its
                // price.
                if (tab.QTDE != 0) tab.PRECOVEND = Math.Round(tab.TOTALITEM / tab.QTDE, 4);
            }
        }
    }
}
