/*
 * Edits one order or proposal line held in P, whose values the Load handler copies into the labels
 * and boxes. When any numeric box loses focus, Calcular reads the boxes back into P, works out the
 * subtotal, discount, surcharge and item total, and writes the results back into the boxes. The
 * salesperson is checked through P's description, either when the code box is left or after the
 * lookup button returns a code. Confirming recalculates once more and checks the required fields
 * and whole quantities before base.ToConfirm runs. In view mode the handlers skip their work and
 * the editable controls are disabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Controls;
using Draberix.Dialog;
using Draberix.Models;
using Draberix.Solus;
using SOLNOREN.VDA;

namespace SOLNOREN
{
    /// <summary>
    /// "Inclusão de Itens" of the classic order and proposal screens: one line (P) with its salesperson,
    /// quantity, price, discount, surcharge and notes. The caller copies its line into P, sets StatusForm and
    /// reads P back when the dialog is confirmed; in view mode (View or sfFinalizado) nothing can be changed.
    /// </summary>
    public class frmInclusao_Itens : mdlBaseEdit
    {
        public cls_PedidoPropostaItem P = new cls_PedidoPropostaItem(Global.db, Global.dbu);

        /// <summary>The discount percent last accepted, which a refused discount goes back to.</summary>
        private decimal percDescontoAceito;
        /// <summary>
        /// Starts as true, so if FindProd cannot find the product, fractional quantities are
        /// allowed; Load replaces it with the product's flag when the product is found.
        /// </summary>
        private bool permiteFracionar = true;

        protected Label label1;
        protected Label lblCodBarra;
        protected Label label2;
        protected Label lblDescricao;
        protected Label label3;
        protected Label lblGenero;
        protected Label label4;
        protected Label lblGrupo;
        protected Label label5;
        protected Label lblSubGrupo;
        protected Label label6;
        protected Label lblUnidade;
        protected Label label16;
        protected Label lblEstoAtu;
        protected Label label7;
        protected kcmTextBox txtCodVendedor;
        protected Button btnPesqCodVendedor;
        protected Label lblDescricaoVendedor;
        protected Label label8;
        protected kcmTextBox txtQtde;
        protected Label label9;
        protected kcmTextBox txtVlrPrecoVenda;
        protected Label label17;
        protected Label lblSubTotal;
        protected GroupBox gbDesconto;
        protected Label label10;
        protected kcmTextBox txtPercDesconto;
        protected Label label11;
        protected kcmTextBox txtVlrDesconto;
        protected GroupBox gbAcrescimo;
        protected Label label13;
        protected kcmTextBox txtPercAcrescimo;
        protected Label label12;
        protected kcmTextBox txtVlrAcrescimo;
        protected Label label14;
        protected Label lblTotalItem;
        protected Label label15;
        protected kcmTextBox txtObs;
        protected Label label18;
        private System.ComponentModel.IContainer components = null;

        public frmInclusao_Itens()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every handler and ToConfirm test this before they change P, so View and sfFinalizado
        /// behave the same.
        /// </summary>
        private bool Consulta
        {
            get { return StatusForm == enmStatusForm.View || StatusForm == enmStatusForm.sfFinalizado; }
        }

        /// <summary>
        /// Used for both the subtotal and the item total, so they follow the same truncate-or-round
        /// rule.
        /// </summary>
        private decimal Arredonda(decimal valor)
        {
            return Global.par.Vendas.Truncar_Vlr_Prod ? fnc.TruncarValor(valor) : Math.Round(valor, Global.par.Geral.DigitsValor);
        }

        /// <summary>
        /// Reads the boxes into P and shows its totals. The discount is kept as a unit percent (typed, or worked
        /// out from the value typed); one of 100% or more is refused, and one above the maximum allowed needs an
        /// administrator's release. The surcharge value is the subtotal times its percent.
        /// </summary>
        private void Calcular(object origem)
        {
            P.Qtde = txtQtde.AsDecimal;
            P.PrecoVend = txtVlrPrecoVenda.AsDecimal;
            decimal subTotal = Arredonda(cls_Calcular.CalculaSubTotal(Global.db, Global.dbu, P.Qtde, P.PrecoVend, P.CodBarra, Global.par.Vendas.Truncar_Vlr_Prod));

            decimal percDesconto = txtPercDesconto.AsDecimal;
            // The value box replaces the percent only when it is the field just left and its value
            // differs from P's current discount. Example: value 15 on subtotal 200 gives 15 * 100
            // / 200 = 7.5%. A zero subtotal gives 0%.
            if (origem == txtVlrDesconto && txtVlrDesconto.AsDecimal != P.Desconto.TotalDesconto)
                percDesconto = subTotal != 0 ? Math.Round(txtVlrDesconto.AsDecimal * 100 / subTotal, Global.par.Geral.DigitsPercentual) : 0;
            // The checks run only when the percent changed, so a discount already accepted or
            // released is not questioned again on every recalculation.
            if (percDesconto != percDescontoAceito)
            {
                if (percDesconto >= 100)
                {
                    Msg.Warning("Não é permitido dar desconto maior ou igual a 100%. Favor verificar!");
                    percDesconto = percDescontoAceito;
                }
                else if (percDesconto > Global.par.Geral.DescontoMaximoPermitido)
                {
                    Msg.Warning("O desconto excedeu o limite máximo permitido!");
                    // If the administrator releases it, the high percent is kept and becomes the
                    // accepted one.
                    if (!fnc.AdmLiberou(Global.db, Global.dbu))
                    {
                        Msg.Warning("O desconto atualmente selecionado foi cancelado e o desconto anterior foi restaurado!");
                        percDesconto = percDescontoAceito;
                    }
                }
                // After a refusal this stores the same value again, so the next pass sees no
                // change.
                percDescontoAceito = percDesconto;
            }
            P.Desconto.PercDescUnitario = percDesconto;

            // The surcharge value becomes the source only when that box was just left and changed.
            // Example: value 10 on subtotal 250 gives 4%. Otherwise the percent drives the value,
            // so 5% of 200 gives 10.
            if (origem == txtVlrAcrescimo && txtVlrAcrescimo.AsDecimal != P.VlrAcrescimo)
            {
                P.VlrAcrescimo = Math.Round(txtVlrAcrescimo.AsDecimal, Global.par.Geral.DigitsValor);
                P.PercAcrescimo = subTotal != 0 ? Math.Round(P.VlrAcrescimo * 100 / subTotal, Global.par.Geral.DigitsPercentual) : 0;
            }
            else
            {
                P.PercAcrescimo = Math.Round(txtPercAcrescimo.AsDecimal, Global.par.Geral.DigitsPercentual);
                P.VlrAcrescimo = Math.Round(subTotal * P.PercAcrescimo / 100, Global.par.Geral.DigitsValor);
            }
            // The percent and surcharge must already be stored in P, because the total is computed
            // from P.Desconto.VlrDescUnitario and P.VlrAcrescimo.
            P.TotalItem = Arredonda(cls_Calcular.CalculaTotalItem(Global.db, Global.dbu, P.Desconto.VlrDescUnitario, P.VlrAcrescimo, P.Qtde, P.PrecoVend, P.CodBarra, Global.par.Vendas.Truncar_Vlr_Prod));

            // Writing the values back shows the rounded or restored figures, so a refused discount
            // reappears in the boxes as the previous one.
            lblSubTotal.Text = subTotal.ToString(fnc.RetMascara(Global.par.Geral.DigitsValor));
            txtPercDesconto.AsDecimal = percDesconto;
            txtVlrDesconto.AsDecimal = P.Desconto.TotalDesconto;
            txtPercAcrescimo.AsDecimal = P.PercAcrescimo;
            txtVlrAcrescimo.AsDecimal = P.VlrAcrescimo;
            lblTotalItem.Text = P.TotalItem.ToString(fnc.RetMascara(Global.par.Geral.DigitsValor));
        }

        private void PesquisaVendedor()
        {
            P.CodVendedor = txtCodVendedor.AsInt;
            // A nonzero code whose description comes back empty counts as a salesperson that does
            // not exist.
            lblDescricaoVendedor.Text = P.CodVendedor != 0 ? P.DescVendedor : "";
            if (P.CodVendedor != 0 && lblDescricaoVendedor.Text == "")
            {
                Msg.Warning("Vendedor inexistente!");
                // Clearing the box and zeroing the code makes ToConfirm report the salesperson as
                // missing if the user confirms anyway.
                txtCodVendedor.Clear();
                P.CodVendedor = 0;
                txtCodVendedor.Select();
            }
        }

        public override void ToConfirm()
        {
            if (!Consulta)
            {
                // With no source, both percent boxes win over the value boxes, so a value typed
                // but never left is ignored.
                Calcular(null);
                String mensagem = "";
                if (P.CodVendedor == 0 || lblDescricaoVendedor.Text.Trim() == "") mensagem += "- Vendedor\n";
                if (P.Qtde <= 0) mensagem += "- Quantidade\n";
                if (P.PrecoVend <= 0) mensagem += "- Preço de venda\n";
                if (mensagem != "")
                {
                    // Every missing field is listed in one warning, and the return keeps the
                    // dialog open.
                    Msg.Warning("O(s) seguinte(s) campo(s) estão(a) em branco: \n\n" + mensagem);
                    return;
                }
                // Example: with fractions not allowed, quantity 2.5 truncates to 2, which differs
                // from 2.5, so the line is refused.
                if (!permiteFracionar && decimal.Truncate(P.Qtde) != P.Qtde)
                {
                    Msg.Warning("A unidade do produto não permite fracionamento!");
                    txtQtde.Select();
                    return;
                }
                P.Obs = txtObs.Text.Trim();
                // Only type "N" is changed to "I" when a surcharge exists; any other type is kept.
                if (P.PercAcrescimo != 0 && P.TipoAcrescimo == "N")
                    P.TipoAcrescimo = "I";
            }
            // Also reached in view mode, so the dialog still closes through the base class.
            base.ToConfirm();
        }

        private void frmInclusao_Itens_Load(object sender, EventArgs e)
        {
            // The decimal counts are set before P's values are assigned, so the boxes show them
            // with the configured precision.
            txtQtde.AmountOfDecimals = Global.par.Geral.DigitsQtde;
            txtVlrPrecoVenda.AmountOfDecimals = Global.par.Geral.DigitsPrecoVenda;
            txtPercDesconto.AmountOfDecimals = Global.par.Geral.DigitsPercentual;
            txtPercAcrescimo.AmountOfDecimals = Global.par.Geral.DigitsPercentual;
            txtVlrDesconto.AmountOfDecimals = Global.par.Geral.DigitsValor;
            txtVlrAcrescimo.AmountOfDecimals = Global.par.Geral.DigitsValor;

            Prod produto = new Prod();
            if (new FindProd(Global.db, Global.dbu).BuscaProduto(ref produto, P.CodBarra))
                permiteFracionar = produto.Flags.PermiteFracionar;

            lblCodBarra.Text = P.CodBarra;
            lblDescricao.Text = P.Descricao;
            lblGenero.Text = P.DescGenero;
            lblGrupo.Text = P.DescGrupo;
            lblSubGrupo.Text = P.DescSubGrupo;
            lblUnidade.Text = P.Unidade;
            lblEstoAtu.Text = P.EstoqueAtual.ToString(fnc.RetMascara(Global.par.Geral.DigitsQtde));
            txtCodVendedor.AsInt = P.CodVendedor;
            lblDescricaoVendedor.Text = P.CodVendedor != 0 ? P.DescVendedor : "";
            txtQtde.AsDecimal = P.Qtde;
            txtVlrPrecoVenda.AsDecimal = P.PrecoVend;
            // Rounded like Calcular rounds, so loading an existing discount does not count as a
            // change and does not trigger the limit check.
            percDescontoAceito = Math.Round(P.Desconto.PercDescUnitario, Global.par.Geral.DigitsPercentual);
            txtPercDesconto.AsDecimal = percDescontoAceito;
            txtPercAcrescimo.AsDecimal = P.PercAcrescimo;
            txtObs.Text = P.Obs;
            // Runs before the mode check, so the subtotal and total also appear in view mode.
            Calcular(null);

            if (Consulta)
            {
                Text = "Consulta de Itens";
                // Disabling the two group boxes also disables the discount and surcharge boxes
                // inside them.
                foreach (Control c in new Control[] { txtCodVendedor, btnPesqCodVendedor, txtQtde, txtVlrPrecoVenda, gbDesconto, gbAcrescimo, txtObs })
                    c.Enabled = false;
                btnConfirmar.Visible = false;
                btnCancelar.Text = "Fechar";
            }
            else
                txtQtde.Select();
        }

        private void Valores_Leave(object sender, EventArgs e)
        {
            // The sender tells Calcular whether the discount or surcharge value box was the field
            // edited.
            if (!Consulta) Calcular(sender);
        }

        private void txtCodVendedor_Leave(object sender, EventArgs e)
        {
            // Leaving the box without changing the code does not search again.
            if (!Consulta && txtCodVendedor.AsInt != P.CodVendedor) PesquisaVendedor();
        }

        private void btnPesqCodVendedor_Click(object sender, EventArgs e)
        {
            // A result of 0 means the lookup was cancelled, and the current salesperson is kept.
            int codVendedor = fnc.getVendedor(Global.db, Global.par, txtCodVendedor.AsInt);
            if (codVendedor != 0)
            {
                txtCodVendedor.AsInt = codVendedor;
                PesquisaVendedor();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static Label Rotulo(string texto, int x, int y)
        {
            return new Label { Text = texto, Location = new Point(x, y), AutoSize = true };
        }

        private static Label Valor(int x, int y, int largura)
        {
            return new Label { Location = new Point(x, y), Size = new Size(largura, 15), Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold) };
        }

        /// <summary>
        /// Not static because it passes components, so each box is disposed with the container;
        /// components must exist before it is called.
        /// </summary>
        private kcmTextBox Numero(int x, int y, int largura)
        {
            return new kcmTextBox(components) { Location = new Point(x, y), Size = new Size(largura, 20), AutoTypeValue = enmAutoTypeValue.Decimal, TextAlign = HorizontalAlignment.Right };
        }

        /// <summary>
        /// components is created first because Numero and the other text boxes need it. All six
        /// numeric boxes share Valores_Leave, so leaving any of them recalculates the line.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = Rotulo("Cód. Barra:", 10, 12);
            this.lblCodBarra = Valor(105, 12, 320);
            this.label2 = Rotulo("Descrição:", 10, 32);
            this.lblDescricao = Valor(105, 32, 320);
            this.label3 = Rotulo("Gênero:", 10, 52);
            this.lblGenero = Valor(105, 52, 320);
            this.label4 = Rotulo("Grupo:", 10, 72);
            this.lblGrupo = Valor(105, 72, 320);
            this.label5 = Rotulo("SubGrupo:", 10, 92);
            this.lblSubGrupo = Valor(105, 92, 320);
            this.label6 = Rotulo("Unidade:", 10, 112);
            this.lblUnidade = Valor(105, 112, 80);
            this.label16 = Rotulo("Estoque atual:", 220, 112);
            this.lblEstoAtu = Valor(320, 112, 105);
            this.label7 = Rotulo("Vendedor:", 10, 144);
            this.txtCodVendedor = new kcmTextBox(components) { Name = "txtCodVendedor", Location = new Point(105, 141), Size = new Size(60, 20), AutoTypeValue = enmAutoTypeValue.Integer };
            this.btnPesqCodVendedor = new Button { Name = "btnPesqCodVendedor", Location = new Point(168, 140), Size = new Size(28, 22), Image = global::SOLNOREN.Properties.Resources.lupa };
            this.lblDescricaoVendedor = Valor(200, 144, 225);
            this.label8 = Rotulo("Quantidade:", 10, 174);
            this.txtQtde = Numero(105, 171, 90);
            this.txtQtde.Name = "txtQtde";
            this.label9 = Rotulo("Preço venda:", 220, 174);
            this.txtVlrPrecoVenda = Numero(320, 171, 105);
            this.txtVlrPrecoVenda.Name = "txtVlrPrecoVenda";
            this.label17 = Rotulo("Sub-total:", 10, 204);
            this.lblSubTotal = Valor(105, 204, 120);
            this.gbDesconto = new GroupBox { Text = "Desconto", Location = new Point(10, 228), Size = new Size(205, 75) };
            this.label10 = Rotulo("%", 10, 22);
            this.txtPercDesconto = Numero(10, 40, 85);
            this.txtPercDesconto.Name = "txtPercDesconto";
            this.label11 = Rotulo("Valor", 105, 22);
            this.txtVlrDesconto = Numero(105, 40, 90);
            this.txtVlrDesconto.Name = "txtVlrDesconto";
            this.gbAcrescimo = new GroupBox { Text = "Acréscimo", Location = new Point(225, 228), Size = new Size(205, 75) };
            this.label13 = Rotulo("%", 10, 22);
            this.txtPercAcrescimo = Numero(10, 40, 85);
            this.txtPercAcrescimo.Name = "txtPercAcrescimo";
            this.label12 = Rotulo("Valor", 105, 22);
            this.txtVlrAcrescimo = Numero(105, 40, 90);
            this.txtVlrAcrescimo.Name = "txtVlrAcrescimo";
            this.label14 = Rotulo("Total do item:", 10, 314);
            this.lblTotalItem = Valor(105, 314, 120);
            this.label15 = Rotulo("Obs:", 10, 340);
            this.txtObs = new kcmTextBox(components) { Name = "txtObs", Location = new Point(105, 337), Size = new Size(320, 55), Multiline = true, MaxLength = 200 };
            this.label18 = new Label { Text = "Esc - Cancelar", Location = new Point(12, 444), AutoSize = true, ForeColor = Color.Gray };
            this.gbAcrescimo.SuspendLayout();
            this.gbDesconto.SuspendLayout();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            this.gbDesconto.Controls.AddRange(new Control[] { label10, txtPercDesconto, label11, txtVlrDesconto });
            this.gbAcrescimo.Controls.AddRange(new Control[] { label13, txtPercAcrescimo, label12, txtVlrAcrescimo });
            this.tbGeneral.Controls.AddRange(new Control[] {
                label1, lblCodBarra, label2, lblDescricao, label3, lblGenero, label4, lblGrupo, label5, lblSubGrupo,
                label6, lblUnidade, label16, lblEstoAtu, label7, txtCodVendedor, btnPesqCodVendedor, lblDescricaoVendedor,
                label8, txtQtde, label9, txtVlrPrecoVenda, label17, lblSubTotal, gbDesconto, gbAcrescimo,
                label14, lblTotalItem, label15, txtObs });
            this.tbGeneral.Size = new Size(440, 404);
            this.tcEdit.Size = new Size(448, 430);
            this.btnConfirmar.Location = new Point(273, 440);
            this.btnCancelar.Location = new Point(367, 440);
            this.txtCodVendedor.Leave += new EventHandler(this.txtCodVendedor_Leave);
            this.btnPesqCodVendedor.Click += new EventHandler(this.btnPesqCodVendedor_Click);
            foreach (kcmTextBox valor in new[] { txtQtde, txtVlrPrecoVenda, txtPercDesconto, txtVlrDesconto, txtPercAcrescimo, txtVlrAcrescimo })
                valor.Leave += new EventHandler(this.Valores_Leave);
            this.ClientSize = new Size(462, 472);
            this.Controls.Add(this.label18);
            this.Name = "frmInclusao_Itens";
            this.Text = "Inclusão de Itens";
            this.Load += new EventHandler(this.frmInclusao_Itens_Load);
            this.gbAcrescimo.ResumeLayout(false);
            this.gbDesconto.ResumeLayout(false);
            this.tbGeneral.ResumeLayout(false);
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
