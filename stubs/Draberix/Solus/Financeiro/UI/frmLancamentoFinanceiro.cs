// Stand-in for the framework's payment dialog (Draberix.Solus.Financeiro.UI), written from its callers: the user splits
// the sale's total among payment forms (CDFORMAPGTO) and their conditions (CDCONDFORMA/CDCONDPGTO) and sees the instalments.
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Models;
using Draberix.Solus.Financeiro.DAL;
using Draberix.Solus.Financeiro.ML;
using Draberix.Solus.Structs;

namespace Draberix.Solus.Financeiro.UI
{
    /// <summary>
    /// Form (code, Enter; F2 lists them), condition, value (Enter adds the form); Delete removes the selected form.
    /// It confirms only when the forms add up to the total.
    /// </summary>
    public class frmLancamentoFinanceiro : mdlBaseDialog
    {
        private class Cond
        {
            public int Codigo; public string Descricao;
            public override string ToString() { return Codigo + " - " + Descricao; }
        }

        private readonly DatabaseConnection db;
        private readonly bsLANC_FINANCEIRO lancamento;
        private readonly decimal total;
        private readonly Label lblTotal = new Label { Name = "lblTotal", Location = new Point(10, 35), AutoSize = true };
        private readonly TextBox txtForma = new TextBox { Name = "txtForma", Location = new Point(80, 62), Width = 60 };
        private readonly Label lblForma = new Label { Name = "lblForma", Location = new Point(150, 65), AutoSize = true };
        private readonly ComboBox cmbCondicao = new ComboBox { Name = "cmbCondicao", Location = new Point(80, 90), Width = 260, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox txtValor = new TextBox { Name = "txtValor", Location = new Point(80, 118), Width = 100, TextAlign = HorizontalAlignment.Right };
        private readonly Button btnAdicionar = new Button { Name = "btnAdicionar", Text = "&Adicionar", Location = new Point(190, 116), Width = 90 };
        private readonly ListView lstFormas = new ListView { Name = "lstFormas", Location = new Point(10, 150), Size = new Size(600, 110), View = View.Details, FullRowSelect = true, HideSelection = false };
        private readonly ListView lstParcelas = new ListView { Name = "lstParcelas", Location = new Point(10, 270), Size = new Size(600, 140), View = View.Details, FullRowSelect = true };

        public frmLancamentoFinanceiro(DatabaseConnection db, bsLANC_FINANCEIRO lancamento)
        {
            this.db = db;
            this.lancamento = lancamento;
            stcInicialLancaFinanceiro ini = lancamento.Inicial;
            total = ini.vlrTotal;
            Text = "Lançamento financeiro";
            ClientSize = new Size(620, 455);
            btnConfirmar.Location = new Point(426, 422);
            btnCancelar.Location = new Point(522, 422);
            Controls.AddRange(new Control[] {
                new Label { Location = new Point(10, 10), AutoSize = true, Text = "Cliente: " + ini.oCodCliForn + " - "
                    + db.SQL("SELECT RAZAOSOCIAL FROM CDCLIENTES WHERE CODCLI = " + ini.oCodCliForn).ToString() },
                lblTotal,
                new Label { Text = "Forma:", Location = new Point(10, 65), AutoSize = true }, txtForma, lblForma,
                new Label { Text = "Condição:", Location = new Point(10, 93), AutoSize = true }, cmbCondicao,
                new Label { Text = "Valor:", Location = new Point(10, 121), AutoSize = true }, txtValor, btnAdicionar,
                lstFormas, lstParcelas });
            lstFormas.Columns.Add("Forma", 230);
            lstFormas.Columns.Add("Condição", 230);
            lstFormas.Columns.Add("Valor", 110, HorizontalAlignment.Right);
            lstParcelas.Columns.Add("Forma", 230);
            lstParcelas.Columns.Add("Parcela", 70, HorizontalAlignment.Right);
            lstParcelas.Columns.Add("Vencimento", 120);
            lstParcelas.Columns.Add("Valor", 110, HorizontalAlignment.Right);

            void FormaDigitada() { PesquisaForma(Pesquisa.FormaPgto(db, ConvertValue.ToInt(txtForma.Text), true, false)); }
            txtForma.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.F2) { e.Handled = true; PesquisaForma(Pesquisa.FormaPgto(db, 0, false, true)); }
                else if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; FormaDigitada(); }
            };
            // A code typed and left with Tab is looked up as with Enter.
            txtForma.Leave += (s, e) => { if (txtForma.Text.Trim() != "" && lblForma.Text == "") FormaDigitada(); };
            cmbCondicao.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; txtValor.Select(); } };
            txtValor.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; Adicionar(); } };
            btnAdicionar.Click += (s, e) => Adicionar();
            lstFormas.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Delete || lstFormas.SelectedIndices.Count == 0) return;
                Lancamento.FormaPagamento.RemoveAt(lstFormas.SelectedIndices[0]);
                Mostrar();
            };
            Shown += (s, e) => txtForma.Select();
            Mostrar();
        }

        private decimal Restante()
        {
            decimal r = total;
            foreach (FormaPagamento f in Lancamento.FormaPagamento) r -= f.VlrBruto;
            return r;
        }

        /// <summary>The form found fills the conditions it is paid under (none listed: cash).</summary>
        private void PesquisaForma(stcResultadoPesquisa r)
        {
            if (r.Descricao == "")
            {
                Msg.Warning("Forma de pagamento não encontrada!");
                txtForma.SelectAll();
                return;
            }
            txtForma.Text = r.Codigo.ToString();
            lblForma.Text = r.Descricao;
            cmbCondicao.Items.Clear();
            DataSet ds = db.AsDataset("SELECT C.CODCOND, C.DESCRICAO FROM CDCONDPGTO C INNER JOIN CDCONDFORMA CF ON (CF.CODCOND = C.CODCOND)"
                + " WHERE CF.CODFORMA = " + r.Codigo + " AND C.INATIVO = 'N' ORDER BY C.CODCOND");
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                cmbCondicao.Items.Add(new Cond { Codigo = ConvertValue.ToInt("CODCOND", i, ds), Descricao = ConvertValue.ToString("DESCRICAO", i, ds) });
            if (cmbCondicao.Items.Count == 0) cmbCondicao.Items.Add(new Cond { Codigo = 0, Descricao = "À vista" });
            cmbCondicao.SelectedIndex = 0;
            foreach (Cond c in cmbCondicao.Items)
                if (c.Codigo == lancamento.Inicial.IndiceCondicaoPagamento) cmbCondicao.SelectedItem = c;
            cmbCondicao.Select();
        }

        private void Adicionar()
        {
            decimal.TryParse(txtValor.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal valor);
            if (lblForma.Text == "" || cmbCondicao.SelectedItem == null) { Msg.Warning("Informe a forma de pagamento!"); txtForma.Select(); return; }
            if (valor <= 0 || valor > Restante()) { Msg.Warning("Informe um valor maior que zero e até " + Restante().ToString("N2") + "!"); txtValor.Select(); return; }
            lancamento.addForma(ConvertValue.ToInt(txtForma.Text), ((Cond)cmbCondicao.SelectedItem).Codigo, 0, valor, valor, 0, out string msg);
            if (msg != "") Msg.Warning(msg);
            txtForma.Text = "";
            lblForma.Text = "";
            cmbCondicao.Items.Clear();
            Mostrar();
            if (Restante() == 0) btnConfirmar.Select(); else txtForma.Select();
        }

        private void Mostrar()
        {
            lstFormas.Items.Clear();
            lstParcelas.Items.Clear();
            foreach (FormaPagamento f in Lancamento.FormaPagamento)
            {
                lstFormas.Items.Add(new ListViewItem(new[] { f.CodForma + " - " + f.Descricao, f.ObjCondicao.CodCondPagto + " - " + f.ObjCondicao.Descricao, f.VlrBruto.ToString("N2") }));
                foreach (Parcelas p in f.ObjCondicao.ObjParcelas)
                    lstParcelas.Items.Add(new ListViewItem(new[] { f.CodForma + " - " + f.Descricao, p.NrParcela.ToString(), p.DtVencimento.ToString("dd/MM/yyyy"), p.VlrTotalParcela.ToString("N2") }));
            }
            lblTotal.Text = "Total: " + total.ToString("N2") + "    A lançar: " + Restante().ToString("N2");
            txtValor.Text = Restante().ToString("N2");
        }

        public override void ToConfirm()
        {
            if (Restante() != 0)
            {
                Msg.Warning("As formas de pagamento somam " + (total - Restante()).ToString("N2") + " e o total é " + total.ToString("N2") + "!");
                return;
            }
            base.ToConfirm();
        }
    }
}
