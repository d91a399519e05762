// Stand-in for the framework's list (Draberix.Controls): a ListView in Details view whose columns carry a field name
// and a format, filled from texts or a DataSet, with alternating row colours.
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Draberix.Class;

namespace Draberix.Controls
{
    public delegate void AddItemEventHandler(ref ListViewItem newItem);

    public class kcmListview : ListView
    {
        /// <summary>What a column knows besides its caption; kept in the column's Tag, so ListView.Clear drops it too.</summary>
        private class Coluna
        {
            public string Campo;
            public string Formato;
            public Color Cor;
        }

        public Color ItemBackColor { get; set; }
        public Color ItemAlternateBackColor { get; set; }

        /// <summary>Raised for each item that AddItems makes, before and after it joins the list.</summary>
        public event AddItemEventHandler OnBeforeAddItem;
        public event AddItemEventHandler OnAfterAddItem;

        public kcmListview()
        {
            View = View.Details;
            FullRowSelect = true;
            HideSelection = false;
        }

        public void AddColumn(string titulo) { AddColumn(titulo, "", 100, "", HorizontalAlignment.Left, Color.Empty); }
        /// <summary>A column with a format: AddColumn("Qtde", "#,##0.00").</summary>
        public void AddColumn(string titulo, string formato) { AddColumn(titulo, "", 100, formato, HorizontalAlignment.Left, Color.Empty); }
        public void AddColumn(string titulo, int largura) { AddColumn(titulo, "", largura, "", HorizontalAlignment.Left, Color.Empty); }
        public void AddColumn(string titulo, int largura, HorizontalAlignment alinhamento) { AddColumn(titulo, "", largura, "", alinhamento, Color.Empty); }
        public void AddColumn(string titulo, int largura, string formato, HorizontalAlignment alinhamento) { AddColumn(titulo, "", largura, formato, alinhamento, Color.Empty); }
        public void AddColumn(string titulo, string campo, int largura) { AddColumn(titulo, campo, largura, "", HorizontalAlignment.Left, Color.Empty); }
        public void AddColumn(string titulo, string campo, int largura, string formato) { AddColumn(titulo, campo, largura, formato, HorizontalAlignment.Left, Color.Empty); }
        public void AddColumn(string titulo, string campo, int largura, string formato, HorizontalAlignment alinhamento) { AddColumn(titulo, campo, largura, formato, alinhamento, Color.Empty); }

        /// <summary>A column: its caption, the DataSet field it shows, width, format of its values, alignment and text colour.</summary>
        public void AddColumn(string titulo, string campo, int largura, string formato, HorizontalAlignment alinhamento, Color cor)
        {
            ColumnHeader h = Columns.Add(titulo, largura, alinhamento);
            h.Tag = new Coluna { Campo = NomeCampo(campo), Formato = formato ?? "", Cor = cor };
        }

        /// <summary>The column name that a field gives in a DataSet: "P.CODPEDIDO" is CODPEDIDO.</summary>
        internal static string NomeCampo(string campo)
        {
            campo = (campo ?? "").Trim();
            return campo.Substring(campo.LastIndexOf('.') + 1).ToUpperInvariant();
        }

        private static Coluna Info(ColumnHeader h) { return h.Tag as Coluna ?? new Coluna { Campo = "", Formato = "" }; }

        /// <summary>Adds one row: a text per column, each shown in its column's format.</summary>
        public void AddItems(params string[] valores)
        {
            var textos = new string[valores.Length];
            for (int i = 0; i < valores.Length; i++)
                textos[i] = i < Columns.Count ? Formatar(valores[i], Info(Columns[i]).Formato) : valores[i];
            Adicionar(textos, null);
        }

        /// <summary>Adds the rows of the first table: each column shows its field (or, without one, the table's column
        /// in the same place). The item's Tag is its DataRow.</summary>
        public void AddItems(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0) return;
            DataTable t = ds.Tables[0];
            BeginUpdate();
            try
            {
                foreach (DataRow r in t.Rows)
                {
                    var textos = new string[Columns.Count];
                    for (int i = 0; i < Columns.Count; i++)
                    {
                        Coluna c = Info(Columns[i]);
                        int idx = c.Campo != "" ? t.Columns.IndexOf(c.Campo) : i < t.Columns.Count ? i : -1;
                        textos[i] = idx < 0 ? "" : Formatar(r[idx], c.Formato);
                    }
                    Adicionar(textos, r);
                }
            }
            finally { EndUpdate(); }
        }

        private void Adicionar(string[] textos, DataRow linha)
        {
            var item = new ListViewItem(textos) { Tag = linha };
            OnBeforeAddItem?.Invoke(ref item);
            Items.Add(item);
            Pintar(item);
            OnAfterAddItem?.Invoke(ref item);
        }

        /// <summary>A value in a format: numbers and dates given as text are read first ("10,5" in "#,##0.00" is "10,50").</summary>
        private static string Formatar(object valor, string formato)
        {
            if (valor == null || valor is DBNull) return "";
            if (valor is string s)
            {
                if (formato == "") return s;
                bool ehData = formato.IndexOfAny(new[] { 'd', 'M', 'y', 'H', 'm' }) >= 0;
                if (ehData && DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime d)) valor = d;
                else if (!ehData && decimal.TryParse(s, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal n)) valor = n;
                else return s;
            }
            if (valor is DateTime dt && formato == "")
                return dt.TimeOfDay == TimeSpan.Zero ? dt.ToString("dd/MM/yyyy", CultureInfo.CurrentCulture) : dt.ToString(CultureInfo.CurrentCulture);
            if (valor is IFormattable f) return f.ToString(formato == "" ? null : formato, CultureInfo.CurrentCulture);
            return ConvertValue.ToString(valor);
        }

        private int IndiceColuna(string campo)
        {
            string nome = NomeCampo(campo);
            for (int i = 0; i < Columns.Count; i++)
                if (Info(Columns[i]).Campo == nome) return i;
            for (int i = 0; i < Columns.Count; i++)
                if (string.Equals(Columns[i].Text, campo, StringComparison.OrdinalIgnoreCase)) return i;
            throw new ArgumentException("Coluna inexistente: " + campo);
        }

        /// <summary>The text of a row's column, found by field (or caption).</summary>
        public ConvertValue getField(string campo, int linha)
        {
            ListViewItem item = Items[linha];
            int i = IndiceColuna(campo);
            return new ConvertValue(i < item.SubItems.Count ? item.SubItems[i].Text : "");
        }

        public void setField(string campo, string valor, int linha)
        {
            ListViewItem item = Items[linha];
            int i = IndiceColuna(campo);
            while (item.SubItems.Count <= i) item.SubItems.Add("");
            item.SubItems[i].Text = Formatar(valor, Info(Columns[i]).Formato);
        }

        /// <summary>The row's background by its place (ItemBackColor, ItemAlternateBackColor) and the columns' text colours.</summary>
        private void Pintar(ListViewItem item)
        {
            Color fundo = item.Index % 2 == 0 ? ItemBackColor : ItemAlternateBackColor;
            if (!fundo.IsEmpty && item.BackColor != fundo) item.BackColor = fundo;
            for (int i = 0; i < Columns.Count && i < item.SubItems.Count; i++)
            {
                Color cor = Info(Columns[i]).Cor;
                if (cor.IsEmpty) continue;
                item.UseItemStyleForSubItems = false;
                item.SubItems[i].ForeColor = cor;
            }
            if (!item.UseItemStyleForSubItems && !fundo.IsEmpty)
                foreach (ListViewItem.ListViewSubItem si in item.SubItems)
                    if (si.BackColor != fundo) si.BackColor = fundo;
        }

        // OwnerDraw (set by the program's designer code) draws as the ListView would, with the row colours kept up to date.
        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawColumnHeader(e);
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            Pintar(e.Item);
            e.DrawDefault = true;
            base.OnDrawItem(e);
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawSubItem(e);
        }
    }

    public class talsatorListview : kcmListview { }
}
