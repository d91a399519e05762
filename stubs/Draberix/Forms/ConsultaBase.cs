// Stand-in for the part that the framework's search windows share (Draberix.Forms): a list of a query's rows with
// the columns that the caller adds, filtered by what the user types in one of them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Draberix.Controls;
using Draberix.Database;
using Draberix.Dialog;

namespace Draberix.Forms
{
    public abstract class ConsultaBase : Form
    {
        /// <summary>At most this many rows are listed; the user narrows the list with the filter.</summary>
        protected const int MaxLinhas = 1000;

        protected readonly DatabaseConnection db;
        private class Coluna { public string Titulo, Campo, Formato; public int Largura; public HorizontalAlignment Alinhamento; }
        private readonly List<Coluna> colunas = new List<Coluna>();
        protected readonly ComboBox cmbCampo = new ComboBox { Name = "cmbCampo", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(95, 10), Width = 150 };
        protected readonly TextBox txtFiltro = new TextBox { Name = "txtFiltro", Location = new Point(250, 10), Width = 250 };
        protected readonly Button btnPesquisar = new Button { Name = "btnPesquisar", Text = "&Pesquisar", Location = new Point(505, 9), Width = 85 };
        protected readonly kcmListview lista = new kcmListview { Name = "lista", Location = new Point(10, 40), Size = new Size(680, 330), MultiSelect = false,
            Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
            ItemBackColor = Color.White, ItemAlternateBackColor = Color.FromArgb(232, 232, 232) };

        protected ConsultaBase(DatabaseConnection db)
        {
            this.db = db;
            ClientSize = new Size(700, 420);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.AddRange(new Control[] { new Label { Text = "Pesquisar por:", Location = new Point(10, 13), AutoSize = true }, cmbCampo, txtFiltro, btnPesquisar, lista });
            btnPesquisar.Click += (s, e) => Carregar();
            txtFiltro.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; Carregar(); }
                else if (e.KeyCode == Keys.Down && lista.Items.Count > 0) { e.Handled = true; SelecionarLinha(0); }
            };
        }

        /// <summary>A column: its caption, the query's field ("P.CODPEDIDO"), width, alignment and the format of its values.</summary>
        public void AddColumn(string titulo, string campo, int largura) { AddColumn(titulo, campo, largura, HorizontalAlignment.Left, ""); }
        public void AddColumn(string titulo, string campo, int largura, HorizontalAlignment alinhamento) { AddColumn(titulo, campo, largura, alinhamento, ""); }
        public void AddColumn(string titulo, string campo, int largura, HorizontalAlignment alinhamento, string formato)
        {
            colunas.Add(new Coluna { Titulo = titulo, Campo = campo, Largura = largura, Alinhamento = alinhamento, Formato = formato ?? "" });
            cmbCampo.Items.Add(titulo);
            // The search goes by the second column (usually a name), else by the first.
            cmbCampo.SelectedIndex = Math.Min(1, cmbCampo.Items.Count - 1);
        }

        /// <summary>The fields of the columns added.</summary>
        protected IEnumerable<string> Campos { get { foreach (Coluna c in colunas) yield return c.Campo; } }

        /// <summary>The query of the list, before the filters.</summary>
        protected abstract string Comando();

        /// <summary>A condition of the caller's that every row must meet, or null.</summary>
        protected virtual string FiltroFixo { get { return null; } }

        /// <summary>Runs the query with the filters (the caller's condition and the text typed, with any part of the
        /// chosen column) and lists its rows.</summary>
        public void Carregar()
        {
            string sql = Comando();
            var condicoes = new List<string>();
            if (!string.IsNullOrWhiteSpace(FiltroFixo)) condicoes.Add(FiltroFixo);
            var p = new List<KeyValuePair<string, object>>();
            if (txtFiltro.Text.Trim() != "" && cmbCampo.SelectedIndex >= 0)
            {
                condicoes.Add("CAST(" + colunas[cmbCampo.SelectedIndex].Campo + " AS TEXT) ILIKE @filtro");
                p.Add(new KeyValuePair<string, object>("filtro", "%" + txtFiltro.Text.Trim() + "%"));
            }
            if (condicoes.Count > 0)
                sql = sql.TrimEnd().TrimEnd(';') + (TemWhere(sql) ? " AND " : " WHERE ") + "(" + string.Join(") AND (", condicoes) + ")";
            DataSet ds;
            try
            {
                ds = db.AsDataset(sql, "Table", MaxLinhas, p);
            }
            catch (Exception e)
            {
                Msg.Error("Não foi possível pesquisar.\n" + e.Message);
                return;
            }
            lista.BeginUpdate();
            lista.Clear();
            foreach (Coluna c in colunas)
                lista.AddColumn(c.Titulo, c.Campo, c.Largura, c.Formato, c.Alinhamento);
            lista.EndUpdate();
            lista.AddItems(ds);
            if (lista.Items.Count > 0) lista.Items[0].Selected = lista.Items[0].Focused = true;
        }

        /// <summary>True when the query has a WHERE of its own (not one inside parentheses).</summary>
        private static bool TemWhere(string sql)
        {
            int nivel = 0;
            foreach (Match m in Regex.Matches(sql, @"\(|\)|'[^']*'|\bWHERE\b", RegexOptions.IgnoreCase))
            {
                if (m.Value == "(") nivel++;
                else if (m.Value == ")") nivel--;
                else if (nivel == 0 && m.Value[0] != '\'') return true;
            }
            return false;
        }

        protected void SelecionarLinha(int i)
        {
            lista.Focus();
            lista.Items[i].Selected = lista.Items[i].Focused = true;
        }

        /// <summary>The row of the selected item, or null.</summary>
        protected DataRow Selecionada
        {
            get { return lista.SelectedItems.Count > 0 ? lista.SelectedItems[0].Tag as DataRow : null; }
        }
    }
}
