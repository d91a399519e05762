// Stand-in for the framework's search dialog (Draberix.Forms): lists the rows of a query, filtered by what the user
// types, and gives the key (first column) of the row chosen.
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Database;

namespace Draberix.Forms
{
    public class AdvancedQuery : ConsultaBase
    {
        private readonly bool pesquisarAoAbrir;

        /// <summary>The query; its rows are filtered by AditionalFilter and by the text typed.</summary>
        public string Sql { get; set; }
        /// <summary>The table queried when Sql is not given.</summary>
        public string Table { get; set; }
        /// <summary>A condition that every row listed must meet.</summary>
        public string AditionalFilter { get; set; }
        /// <summary>The first column of the row chosen.</summary>
        public ConvertValue ID { get; } = new ConvertValue();

        public AdvancedQuery(DatabaseConnection db, string nome, string titulo) : this(db, nome, titulo, false) { }

        /// <summary>With pesquisarAoAbrir, the rows are listed as the dialog opens; else once the user searches.</summary>
        public AdvancedQuery(DatabaseConnection db, string nome, string titulo, bool pesquisarAoAbrir) : base(db)
        {
            this.pesquisarAoAbrir = pesquisarAoAbrir;
            Name = nome;
            Text = titulo;
            MinimizeBox = false;
            ShowInTaskbar = false;
            var ok = new Button { Name = "btnConfirmar", Text = "&Confirmar", Size = new Size(88, 25), Location = new Point(508, 385), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            var cancelar = new Button { Name = "btnCancelar", Text = "C&ancelar", Size = new Size(88, 25), Location = new Point(602, 385), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { ok, cancelar });
            CancelButton = cancelar;
            ok.Click += (s, e) => Escolher();
            lista.DoubleClick += (s, e) => Escolher();
            lista.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; Escolher(); } };
        }

        protected override string Comando()
        {
            if (!string.IsNullOrWhiteSpace(Sql)) return Sql;
            string campos = string.Join(", ", Campos);
            return "SELECT " + (campos == "" ? "*" : campos) + " FROM " + Table;
        }

        protected override string FiltroFixo { get { return AditionalFilter; } }

        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
            if (pesquisarAoAbrir) Carregar();
            txtFiltro.Focus();
        }

        private void Escolher()
        {
            DataRow r = Selecionada;
            if (r == null) return;
            ID.CentralObject = r[0] is System.DBNull ? null : r[0];
            DialogResult = DialogResult.OK;
        }

        /// <summary>Shows the dialog; true when a row was chosen (its key is in ID).</summary>
        public bool Confirmed()
        {
            return ShowDialog() == DialogResult.OK;
        }
    }
}
